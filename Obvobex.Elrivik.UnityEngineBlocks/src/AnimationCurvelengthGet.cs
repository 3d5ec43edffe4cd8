/*
 * Reads the key count of an AnimationCurve into lengthOut as a boxed int. A null or non-curve
 * input sends the error message and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("length", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Get")]
    [VisualLogicBlockDescription("Return length (Int32) property of AnimationCurve")]
    public class AnimationCurvelengthGet : LogicBlock {
        public Variable AnimationCurveIn;

        public Variable lengthOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            AnimationCurve AnimationCurveValue = AnimationCurveIn.Value as AnimationCurve;

            if(AnimationCurveValue != null) {
                // length counts keys, not time span. A curve with keys at times 0 and 5 gives 2,
                // and an empty curve gives 0.
                lengthOut.Value = AnimationCurveValue.length;
                ActivateTrigger();
            }
            else {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
