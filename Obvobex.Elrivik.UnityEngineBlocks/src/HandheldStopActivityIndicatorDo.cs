/*
 * Stops the activity indicator through Handheld.StopActivityIndicator when In fires, then fires
 * Exit and the custom triggers. The block takes and returns no data.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.StopActivityIndicator()

")]
    [VisualLogicBlock("StopActivityIndicator", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldStopActivityIndicatorDo : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // Counterpart of the StartActivityIndicator block. An exception here skips both
            // triggers.
            Handheld.StopActivityIndicator();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
           return true;
        }
    }
}
