/*
 * Wraps AnimationCurve.MoveKey. In checks the curve, replaces the key at index with the given
 * Keyframe, writes the index MoveKey returns to result, and echoes index and key. A null or
 * non-curve input takes the Error path with no other outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("AnimationCurve.MoveKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n - key (Keyframe)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - key (Keyframe)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("MoveKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    public class AnimationCurveMoveKeyDo : LogicBlock {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(int), Name = "index")]
        public Variable indexIn;

        [Parameter(VariableType.Out, typeof(int), Name = "index")]
        public Variable indexOut;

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

            if(AnimationCurveValue == null) {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // indexIn must be a boxed int and keyIn a boxed Keyframe. The returned index can
            // differ from indexIn because keys stay sorted by time: moving key 0 of keys at times
            // 0, 1, 2 to time 1.5 gives index 1.
            result.Value = AnimationCurveValue.MoveKey((int)indexIn.Value, (Keyframe)keyIn.Value);

            indexOut.Value = indexIn.Value;

            keyOut.Value = keyIn.Value;
            ActivateTrigger();
        }
    }
}
