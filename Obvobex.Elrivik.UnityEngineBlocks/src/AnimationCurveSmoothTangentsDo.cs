/*
 * Wraps AnimationCurve.SmoothTangents. In checks the curve, smooths the tangents of the key at
 * indexIn using weightIn, echoes index and weight, and writes the curve itself to result. A
 * missing curve sends only the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("AnimationCurve.SmoothTangents()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n - weight (Single)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - weight (Single)\r\n")]
    [VisualLogicBlock("SmoothTangents", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    public class AnimationCurveSmoothTangentsDo : LogicBlock {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(int), Name = "index")]
        public Variable indexIn;

        [Parameter(VariableType.Out, typeof(int), Name = "index")]
        public Variable indexOut;

        public Variable weightIn;

        public Variable weightOut;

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

            // This changes the curve in place, so afterwards result and AnimationCurveIn name one
            // object. indexIn must hold a boxed int and weightIn a boxed float. The method returns
            // nothing, which is why the curve is what result carries.
            AnimationCurveValue.SmoothTangents((int)indexIn.Value, (float)weightIn.Value);

            indexOut.Value = indexIn.Value;

            weightOut.Value = weightIn.Value;

            result.Value = AnimationCurveValue;
            ActivateTrigger();
        }
    }
}
