/*
 * Reads the numeric flag of an Event into numericOut. When the input holds no Event, it sets
 * errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "numeric", 
        "UnityEngine/Event", 
        ParentName="Event Get"
    )]
    [VisualLogicBlockDescription(@"Return numeric (Boolean) property of Event")]
    public class EventnumericGet : LogicBlock
    {
        
        public Variable EventIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        /// <summary>
        /// Holds a boxed bool after a successful run.
        /// </summary>
        public Variable numericOut;
        
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An empty input and a non-Event value both end up null and take case 0 with the same
            // message.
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
                    
                    // Written only in case 1, so after an Error numericOut still holds its
                    // previous value.
                    numericOut.Value = instance.numeric;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
