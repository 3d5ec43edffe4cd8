/*
 * Creates an empty AnimationCurve with no keys and writes it to result. If construction throws, it
 * sets a fixed error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("Instance", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Create")]
    [VisualLogicBlockDescription("AnimationCurve Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AnimationCurve)\r\n - errorMessage (String)\r\n")]
    public class AnimationCurveConstructor1 : LogicBlock {
        public Variable result;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            try {
                // Each call stores a new instance, so blocks holding an earlier result keep their
                // own curve. The new curve's length is 0.
                result.Value = new AnimationCurve();
                ActivateTrigger();
            } catch(Exception) {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
