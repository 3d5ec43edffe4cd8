/*
 * Same AddKey block as the time/value variant, but it takes a whole Keyframe. In checks the curve,
 * adds the key, writes the returned index to result and copies the input key to keyOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("AddKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription("AnimationCurve.AddKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - key (Keyframe)\r\n\r\nOutput parameters:\r\n - key (Keyframe)\r\n - result (Int32)\r\n")]
    public class AnimationCurveAddKeyDo1 : LogicBlock {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable keyIn;

        public Variable keyOut;

        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var AnimationCurveValue = AnimationCurveIn.Value as AnimationCurve;

            // A null input and a non-AnimationCurve input both land here, because the as cast
            // returns null for each.
            if(AnimationCurveValue == null) {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // keyIn must hold a boxed Keyframe, since unboxing null or another type throws. A
            // result of -1 means a key already existed at that time.
            result.Value = AnimationCurveValue.AddKey((Keyframe)keyIn.Value);

            keyOut.Value = keyIn.Value;
            ActivateTrigger();
        }
    }
}
