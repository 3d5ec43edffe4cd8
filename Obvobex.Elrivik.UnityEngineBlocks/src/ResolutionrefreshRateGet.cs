/*
 * Reads refreshRate from the Resolution on the input pin into refreshrateOut. It then fires the
 * parameterless trigger followed by the custom triggers, which GetUseCustomTriggers switches on.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return refreshRate (Int32) property of Resolution")]
    [VisualLogicBlock("refreshRate", "UnityEngine/Resolution", ParentName = "Resolution Get")]
    public class ResolutionrefreshRateGet : LogicBlock {
        public Variable ResolutionIn;
        public Variable refreshrateOut;

        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
        public void In() {
            // Unboxing into the struct throws if the pin is empty, which stops the block before
            // any trigger.
            Resolution r = (Resolution)ResolutionIn.Value;
            refreshrateOut.Value = r.refreshRate;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
    }

        public override bool GetUseCustomTriggers() {
            return true;
        }
}
}
