/*
 * Wraps AnimationCurve.Evaluate. In checks the curve input, samples it at timeIn, writes the float
 * to result and echoes the time. A missing or wrongly typed curve leads only to the error message
 * and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("Evaluate", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription("AnimationCurve.Evaluate()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - time (Single)\r\n\r\nOutput parameters:\r\n - time (Single)\r\n - result (Single)\r\n")]
    public class AnimationCurveEvaluateDo : LogicBlock {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(float), Name = "time")]
        public Variable timeIn;

        [Parameter(VariableType.Out, typeof(float), Name = "time")]
        public Variable timeOut;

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

            // timeIn must be a boxed float. Times before the first key or after the last are
            // resolved by the curve's preWrapMode and postWrapMode. For example, a Linear curve
            // from (0, 0) to (2, 4) returns 2 at time 1.
            result.Value = AnimationCurveValue.Evaluate((float)timeIn.Value);

            timeOut.Value = timeIn.Value;
            ActivateTrigger();
        }
    }
}
