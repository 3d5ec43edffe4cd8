/*
 * Unboxes a Resolution from the input pin and writes its height to an Int32 output. It then fires
 * the parameterless trigger followed by the custom triggers, which GetUseCustomTriggers enables by
 * returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("height", "UnityEngine/Resolution", ParentName = "Resolution Get")]
    [VisualLogicBlockDescription("Return height (Int32) property of Resolution")]
    public class ResolutionheightGet : LogicBlock {
        public Variable ResolutionIn;
        [Parameter(VariableType.OutputPin, typeof(System.Int32), Name = "height")]
        public Variable heightOut;

        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
        public void In() {
            // Resolution is a struct, so this unboxing cast throws if the pin holds null, and no
            // trigger fires.
            Resolution r = (Resolution)ResolutionIn.Value;
            heightOut.Value = r.height;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
    }

        public override bool GetUseCustomTriggers() {
            return true;
        }
}
}
