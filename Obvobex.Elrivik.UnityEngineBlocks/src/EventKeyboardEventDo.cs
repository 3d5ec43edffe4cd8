/*
 * Builds an Event from a key string through the static Event.KeyboardEvent and writes it to
 * result. It echoes the string on keyOut, then fires the standard trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "KeyboardEvent", 
        "UnityEngine/Event", 
        ParentName="Event Do"
    )]
    [VisualLogicBlockDescription(@"Event.KeyboardEvent()

Input parameters:
 - key (String)

Output parameters:
 - key (String)
 - result (Event)
")]
    public class EventKeyboardEventDo : LogicBlock
    {
        
        public Variable keyIn;
        
        public Variable keyOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            // A null key passes the reference cast, but a non-string value throws
            // InvalidCastException. This block has no Error trigger and no catch.
            result.Value = UnityEngine.Event.KeyboardEvent(((System.String)keyIn.Value));
        
            
            keyOut.Value = keyIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers() {
            return true; 
        }
    }
}
