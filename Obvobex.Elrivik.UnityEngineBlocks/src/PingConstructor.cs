/*
 * Creates a UnityEngine.Ping for the address in addressIn and passes both the new instance and the
 * address on. Any exception raised while casting the address or constructing the Ping is caught.
 * Instead of propagating, it is routed to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance",
    path: "UnityEngine/Ping",
    ParentName = "Ping Create")]
    [VisualLogicBlockDescription(
    @"Ping Constructor

Input parameters:
 - address (String)

Output parameters:
 - address (String)
 - result (Instance of Ping)
 - errorMessage (String)
")]        
    public class PingConstructor : LogicBlock
    {
        public Variable addressIn;
        public Variable addressOut;
        public Variable result;
        [Parameter(VariableType.Outgoing, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;   

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }		

	    [EntryTrigger]
        public void In()
        {
            try
            {
                result.Value = new UnityEngine.Ping((System.String)addressIn.Value);
                // This is set only after construction succeeds, so on the Error path both
                // addressOut and result keep their earlier values.
                addressOut.Value = addressIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!"; 
          	    ActivateTrigger("Error");
            }
        }

    }
}
