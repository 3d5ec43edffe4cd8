/*
 * Sets the capsLock flag of an Event from a bool input and forwards the same Event on EventOut for
 * chaining. If no Event is supplied, nothing is written and Error fires with a message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "capsLock", 
        "UnityEngine/Event", 
        ParentName="Event Set"
    )]
    [VisualLogicBlockDescription(@"Sets capsLock (Boolean) property of Event")]
    public class EventcapsLockSet : LogicBlock
    {
        
        public Variable EventIn;
        public Variable capsLockIn;
        
        public Variable EventOut;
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
            // An empty input and a value of another type both become null through the as cast, so
            // they share the Error branch.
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
                    
                    // The input must be a boxed bool. An empty or differently typed value throws
                    // here, outside any catch.
                    instance.capsLock = ((System.Boolean)capsLockIn.Value);
                
                    EventOut.Value = instance;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
