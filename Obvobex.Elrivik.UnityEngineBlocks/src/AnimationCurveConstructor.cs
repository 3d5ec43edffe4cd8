/*
 * Builds an AnimationCurve from a Keyframe array and passes the array through to keysOut. Any
 * exception during the cast or the construction becomes an error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("Instance", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Create")]
    [VisualLogicBlockDescription("AnimationCurve Constructor\r\n\r\nInput parameters:\r\n - keys (Keyframe[])\r\n\r\nOutput parameters:\r\n - keys (Keyframe[])\r\n - result (Instance of AnimationCurve)\r\n - errorMessage (String)\r\n")]
    public class AnimationCurveConstructor : LogicBlock {
        public Variable keysIn;

        public Variable keysOut;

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
                // A value that is not a Keyframe[] throws here and is caught below, so keysOut and
                // result stay unset on that path.
                var keysValue = (Keyframe[])keysIn.Value;

                result.Value = new AnimationCurve(keysValue);

                keysOut.Value = keysIn.Value;
                ActivateTrigger();
            } catch(Exception) {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
