/*
 * Calls Handheld.ClearShaderCache from a block with no inputs or outputs. In makes the call, then
 * fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.ClearShaderCache()

")]
    [VisualLogicBlock("ClearShaderCache", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldClearShaderCacheDo : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // Nothing catches an exception from this call, so if it throws, neither trigger fires.
            Handheld.ClearShaderCache();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
           return true;
        }
    }
}
