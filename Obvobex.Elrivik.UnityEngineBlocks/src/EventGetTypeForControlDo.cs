/*
 * Asks an Event instance for its event type as seen by a given control ID, writes the EventType to
 * result and passes the control ID through. A missing Event sets a message and fires Error
 * instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "GetTypeForControl", 
        "UnityEngine/Event", 
        ParentName="Event Do"
    )]
    [VisualLogicBlockDescription(@"Event.GetTypeForControl()

Input parameters:
 - Event Instance (Event)
 - controlID (Int32)

Output parameters:
 - controlID (Int32)
 - result (EventType)
")]
    public class EventGetTypeForControlDo : LogicBlock
    {
        
        public Variable EventIn;
        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.IN, typeof(int), Name = "controlID")]
        public Variable controlIDIn;
        [Parameter(VariableType.OUT, typeof(int), Name = "controlID")]
        public Variable controlIDOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var instance = EventIn.Value as UnityEngine.Event;
            // The ternary is reversed compared with the other blocks, but the mapping is the same:
            // null goes to case 0 and an instance to case 1.
            switch(instance == null ? 0 : 1)
            {
                
                case 0:
                {
                    errorMessage.Value = "Event Instance is NULL";
                    ActivateTrigger("Error");
                    break;
                }
                case 1:
                {
                    
                    // controlIDIn must hold a boxed int. A boxed long or an empty value throws
                    // here, and no catch routes that to Error.
                    result.Value = instance.GetTypeForControl(((System.Int32)controlIDIn.Value));
                
                    
                    // The ID is copied only on success, so after an Error controlIDOut keeps its
                    // previous value.
                    controlIDOut.Value = controlIDIn.Value;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
