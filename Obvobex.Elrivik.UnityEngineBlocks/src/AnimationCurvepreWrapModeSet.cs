/*
 * Sets the preWrapMode of an AnimationCurve, which governs evaluation before the first key, and
 * hands the same curve on through AnimationCurveOut. A null or non-curve input sends the error
 * message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Sets preWrapMode (WrapMode) property of AnimationCurve")]
    [VisualLogicBlock("preWrapMode", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Set")]
    public class AnimationCurvepreWrapModeSet : LogicBlock {
        public Variable AnimationCurveIn;
        public Variable preWrapModeIn;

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
                // preWrapModeIn must hold a boxed WrapMode, or a boxed int, which the runtime also
                // unboxes to this int-based enum. Any other type throws.
                AnimationCurveValue.preWrapMode = (WrapMode)preWrapModeIn.Value;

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
