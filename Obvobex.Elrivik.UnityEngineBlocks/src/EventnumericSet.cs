/*
 * Sets the numeric flag of an Event from a bool input and passes the same Event on through
 * EventOut. When no Event is given, nothing is written and Error fires with a message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "numeric", 
        "UnityEngine/Event", 
        ParentName="Event Set"
    )]
    [VisualLogicBlockDescription(@"Sets numeric (Boolean) property of Event")]
    public class EventnumericSet : LogicBlock
    {
        
        public Variable EventIn;
        public Variable numericIn;
        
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
            // The instance check comes before numericIn is read, so a missing Event reports Error
            // even if numericIn is also empty.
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
                    
                    // numericIn must hold a boxed bool. Any other value, including an empty one,
                    // throws here with no catch to reach Error.
                    instance.numeric = ((System.Boolean)numericIn.Value);
                
                    EventOut.Value = instance;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
