/*
 * Outputs the breakTorque float of the SpringJoint supplied on SpringJointIn. In() guards against
 * a missing joint by writing an error message and firing Error. Otherwise it copies the value to
 * breaktorqueOut before calling ActivateTrigger without a name, so the output is already set when
 * that trigger runs.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("breakTorque", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription("Return breakTorque (Single) property of SpringJoint")]
    public class SpringJointbreakTorqueGet : LogicBlock {

        public Variable SpringJointIn;
        public Variable breaktorqueOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var instance = SpringJointIn.Value as SpringJoint;

            // Unity's overloaded != treats a destroyed joint as null, so it is reported the same
            // way as an empty input.
            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                breaktorqueOut.Value = instance.breakTorque;
                this.ActivateTrigger();
            }
        }
    }
}
