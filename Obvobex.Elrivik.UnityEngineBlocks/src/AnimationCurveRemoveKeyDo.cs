/*
 * Wraps AnimationCurve.RemoveKey. In checks the curve, removes the key at indexIn, echoes the
 * index and writes the curve itself to result. RemoveKey returns nothing, so result carries the
 * changed curve in place of a return value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("AnimationCurve.RemoveKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
    [VisualLogicBlock("RemoveKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    public class AnimationCurveRemoveKeyDo : LogicBlock {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(int), Name = "index")]
        public Variable indexIn;

        [Parameter(VariableType.Out, typeof(int), Name = "index")]
        public Variable indexOut;

        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var AnimationCurveValue = AnimationCurveIn.Value as AnimationCurve;

            if(AnimationCurveValue == null) {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // The curve is changed in place, so every variable holding this instance sees one key
            // fewer. indexIn must be a boxed int.
            AnimationCurveValue.RemoveKey((int)indexIn.Value);

            indexOut.Value = indexIn.Value;

            // result references the same object as AnimationCurveIn, not a copy.
            result.Value = AnimationCurveValue;
            ActivateTrigger();
        }
    }
}
