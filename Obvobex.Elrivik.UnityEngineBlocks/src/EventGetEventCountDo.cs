/*
 * Stores the static count from Event.GetEventCount in result, then fires the success trigger
 * followed by the block's custom triggers. This block has no Error path.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "GetEventCount", 
        "UnityEngine/Event", 
        ParentName="Event Do"
    )]
    [VisualLogicBlockDescription(@"Event.GetEventCount()

Output parameters:
 - result (Int32)
")]
    public class EventGetEventCountDo : LogicBlock
    {
        
        /// <summary>
        /// GetEventCount needs no event instance, so this block has no input variable, only this
        /// int output.
        /// </summary>
        [Parameter(VariableType.OUT, typeof(int), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            result.Value = UnityEngine.Event.GetEventCount();
        
            
            ActivateTrigger();
            // Called after the standard trigger on every entry; GetUseCustomTriggers below returns
            // true for this block.
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers() {
            return true; 
        }
    }
}
