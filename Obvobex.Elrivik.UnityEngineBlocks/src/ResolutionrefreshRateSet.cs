/*
 * Returns a copy of the input Resolution with refreshRate replaced by the integer input, written
 * to ResolutionOut. It then fires the parameterless trigger and the custom triggers that
 * GetUseCustomTriggers turns on.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Sets refreshRate (Int32) property of Resolution")]
    [VisualLogicBlock("refreshRate", "UnityEngine/Resolution", ParentName = "Resolution Set")]
    public class ResolutionrefreshRateSet : LogicBlock {
        public Variable ResolutionIn;
        public Variable refreshRateIn;
        public Variable ResolutionOut;
        [Parameter(VariableType.OutputPin, typeof(System.String), Name = "Error Message")]
            public Variable errorMessage;
        

        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
        public void In() {
            Resolution r = (Resolution)ResolutionIn.Value;
            // This edits only the local copy. For example, 1920x1080 at 60 with 144 in yields
            // 1920x1080 at 144 on ResolutionOut, while ResolutionIn still holds 60.
            r.refreshRate = (int)refreshRateIn.Value;
            ResolutionOut.Value = r;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
    }

        public override bool GetUseCustomTriggers() {
            return true;
        }
}
}
