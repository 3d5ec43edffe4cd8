/*
 * Changes a SpringJoint's breakTorque to the float in breakTorqueIn, then writes the same joint to
 * SpringJointOut and calls ActivateTrigger without a name. A missing joint skips both the
 * assignment and the output and goes to the Error trigger with a message.
 */
using System;
using System.Linq;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets breakTorque (Single) property of SpringJoint")]
    [VisualLogicBlock("breakTorque", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Set")]
    public class SpringJointbreakTorqueSet : LogicBlock {

        public Variable SpringJointIn;
        public Variable breakTorqueIn;
        public Variable SpringJointOut;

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

            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                // Expects a boxed float. A boxed double or int throws on unboxing,
                                // and then no trigger fires.
                                instance.breakTorque = (System.Single)breakTorqueIn.Value;
                                // Passing on the same reference lets the next block act on the
                                // joint just modified, not on a copy.
                                SpringJointOut.Value = instance;
                this.ActivateTrigger();
            }
        }
    }
}
