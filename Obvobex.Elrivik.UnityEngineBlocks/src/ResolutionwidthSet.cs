/*
 * Builds a Resolution with a replaced width. It unboxes the input, sets width from the integer
 * pin, and stores the copy in ResolutionOut before firing the parameterless trigger and the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Sets width (Int32) property of Resolution")]
    [VisualLogicBlock("width", "UnityEngine/Resolution", ParentName = "Resolution Set")]
    public class ResolutionwidthSet : LogicBlock {
        public Variable ResolutionIn;
        [Parameter(VariableType.InputPin, typeof(System.Int32), Name = "width")]
            public Variable widthIn;
        public Variable ResolutionOut;
        [Parameter(VariableType.OutputPin, typeof(System.String), Name = "Error Message")]
            public Variable errorMessage;
        

        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
        public void In() {
            Resolution r = (Resolution)ResolutionIn.Value;
            // r is a copy, so the input pin keeps its old width. For example, 1920x1080 in with
            // 1280 gives 1280x1080 on ResolutionOut, and the cast throws if widthIn is null.
            r.width = (int)widthIn.Value;
            ResolutionOut.Value = r;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
    }

        public override bool GetUseCustomTriggers() {
            return true;
        }
}
}
