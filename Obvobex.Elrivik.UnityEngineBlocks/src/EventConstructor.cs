/*
 * Creates a new UnityEngine.Event, puts it in the result variable and fires the success trigger.
 * If construction throws, it fires Error with a fixed message instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "Instance", 
        "UnityEngine/Event", 
        ParentName="Event Create"
    )]
    [VisualLogicBlockDescription(@"Event Constructor

Output parameters:
 - result (Instance of Event)
 - errorMessage (String)
")]
    public class EventConstructor : LogicBlock
    {
        
        public Variable result;
        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The catch takes every exception and does not keep the actual cause; only the fixed
            // message reaches errorMessage.
            try
            {
                // Each entry makes a fresh instance, replacing whatever result held before.
                result.Value = new UnityEngine.Event();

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
