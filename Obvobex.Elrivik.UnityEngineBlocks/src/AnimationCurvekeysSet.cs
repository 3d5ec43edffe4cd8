/*
 * Replaces all keys of an AnimationCurve with a Keyframe array and passes the same curve on
 * through AnimationCurveOut. A missing curve gives an error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("keys", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Set")]
    [VisualLogicBlockDescription("Sets keys (Keyframe[]) property of AnimationCurve")]
    public class AnimationCurvekeysSet : LogicBlock {
        public Variable AnimationCurveIn;
        public Variable keysIn;

        public Variable AnimationCurveOut;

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
                // keysIn must hold a Keyframe[], and any other type throws here. Setting keys
                // replaces the whole key list rather than merging, so a 3-key curve given a 1-key
                // array ends with length 1.
                AnimationCurveValue.keys = (Keyframe[])keysIn.Value;

                AnimationCurveOut.Value = AnimationCurveValue;
                ActivateTrigger();
            }
            else {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
