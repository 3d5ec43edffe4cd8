/*
 * Reads the functionKey flag of an Event into an output variable. When the input holds no Event,
 * it sets an error message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "functionKey", 
        "UnityEngine/Event", 
        ParentName="Event Get"
    )]
    [VisualLogicBlockDescription(@"Return functionKey (Boolean) property of Event")]
    public class EventfunctionKeyGet : LogicBlock
    {
        
        public Variable EventIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        public Variable functionkeyOut;
        
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast maps an empty variable and a non-Event value alike to null, so neither
            // reaches the property read.
            var instance = EventIn.Value as UnityEngine.Event;
            switch(instance != null ? 1 : 0)
            {
                
                case 0:
                {
                    errorMessage.Value = "Event is NULL";
                    ActivateTrigger("Error");
                    break;
                }
                case 1:
                {
                    
                    // Only this case writes the output; on Error, functionkeyOut keeps whatever it
                    // held before.
                    functionkeyOut.Value = instance.functionKey;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
