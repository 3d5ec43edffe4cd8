/*
 * Reads an AnimationCurve's preWrapMode, the rule for times before its first key, into
 * prewrapmodeOut as a boxed WrapMode. When the input is null or not a curve, only the error
 * message is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Return preWrapMode (WrapMode) property of AnimationCurve")]
    [VisualLogicBlock("preWrapMode", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Get")]
    public class AnimationCurvepreWrapModeGet : LogicBlock {
        public Variable AnimationCurveIn;

        public Variable prewrapmodeOut;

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
                // The boxed enum is a snapshot, so later changes to the curve's wrap mode do not
                // update prewrapmodeOut.
                prewrapmodeOut.Value = AnimationCurveValue.preWrapMode;
                ActivateTrigger();
            }
            else {
                errorMessage.Value = "AnimationCurve is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
