/*
 * Calls Use on an Event taken from EventIn and passes the same instance on through result. A
 * missing or non-Event input sets a message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "Use", 
        "UnityEngine/Event", 
        ParentName="Event Do"
    )]
    [VisualLogicBlockDescription(@"Event.Use()

Input parameters:
 - Event Instance (Event)

")]
    public class EventUseDo : LogicBlock
    {
        
        public Variable EventIn;
        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Despite its name, this holds the Event instance itself after Use, not a separate return
        /// value.
        /// </summary>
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
                    // Use runs before the instance is forwarded, so blocks reading result receive
                    // the Event after Use has been applied to it.
                    instance.Use();
                    result.Value = instance;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
