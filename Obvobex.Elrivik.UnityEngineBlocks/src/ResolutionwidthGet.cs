/*
 * Unboxes a Resolution from the input pin and writes its width to an Int32 output. It then fires
 * the parameterless trigger followed by the custom triggers enabled through GetUseCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("width", "UnityEngine/Resolution", ParentName = "Resolution Get")]
    [VisualLogicBlockDescription("Return width (Int32) property of Resolution")]
    public class ResolutionwidthGet : LogicBlock {
        public Variable ResolutionIn;
        [Parameter(VariableType.OutputPin, typeof(System.Int32), Name = "width")]
        public Variable widthOut;

        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
        public void In() {
            // A null input makes this unboxing cast throw, so widthOut is not written and no
            // trigger fires.
            Resolution r = (Resolution)ResolutionIn.Value;
            widthOut.Value = r.width;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
    }

        public override bool GetUseCustomTriggers() {
            return true;
        }
}
}
