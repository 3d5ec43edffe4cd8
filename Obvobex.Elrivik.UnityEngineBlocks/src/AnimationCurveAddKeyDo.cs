/*
 * Exposes AnimationCurve.AddKey(time, value) as a logic block. In reads a curve and two floats,
 * adds the key, stores the returned index in result, and echoes both floats to their outputs
 * before firing the unnamed trigger. A missing curve yields an error message and the Error trigger
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("AddKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription("AnimationCurve.AddKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - time (Single)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - time (Single)\r\n - value (Single)\r\n - result (Int32)\r\n")]
    public class AnimationCurveAddKeyDo : LogicBlock {
        public Variable AnimationCurveIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(float), Name = "time")]
        public Variable timeIn;

        [Parameter(VariableType.Out, typeof(float), Name = "time")]
        public Variable timeOut;

        public Variable valueIn;

        public Variable valueOut;

        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var AnimationCurveValue = AnimationCurveIn.Value as AnimationCurve;

            // The as cast gives null both for an empty input and for a value of any other type, so
            // both cases leave every other output unset.
            if(AnimationCurveValue == null) {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // Both inputs must hold boxed floats, since the unboxing cast fails on other types.
            // AddKey returns -1 when a key already exists at that time, so result can be -1 even
            // on the normal path.
            result.Value = AnimationCurveValue.AddKey((float)timeIn.Value, (float)valueIn.Value);

            timeOut.Value = timeIn.Value;

            valueOut.Value = valueIn.Value;
            ActivateTrigger();
        }
    }
}
