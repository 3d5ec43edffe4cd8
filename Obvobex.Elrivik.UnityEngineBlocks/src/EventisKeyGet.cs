/*
 * Reads the isKey flag of an Event into iskeyOut. It fires the success trigger after the write, or
 * Error with a message when no Event is supplied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "isKey", 
        "UnityEngine/Event", 
        ParentName="Event Get"
    )]
    [VisualLogicBlockDescription(@"Return isKey (Boolean) property of Event")]
    public class EventisKeyGet : LogicBlock
    {
        
        public Variable EventIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        public Variable iskeyOut;
        
        
        public override void OnInitializeDefaultData()
        {
            
            // Error is fired by name only in case 0; case 1 uses the parameterless call.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An empty variable or a value of another type yields null here and takes case 0.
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
                    
                    // On the Error path this output is never written and keeps its earlier value.
                    iskeyOut.Value = instance.isKey;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
