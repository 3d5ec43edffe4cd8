/*
 * Starts the activity indicator through Handheld.StartActivityIndicator when In fires, then fires
 * Exit and the custom triggers. The block has no data inputs or outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.StartActivityIndicator()

")]
    [VisualLogicBlock("StartActivityIndicator", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldStartActivityIndicatorDo : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // Nothing in this block stops the indicator; the StopActivityIndicator block is the
            // one that ends it.
            Handheld.StartActivityIndicator();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
           return true;
        }
    }
}
