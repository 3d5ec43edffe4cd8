/*
 * Sets enableCollision on a SpringJoint from enableCollisionIn and forwards the joint through
 * SpringJointOut. In() runs in a fixed order: check, assign, publish, trigger. A missing joint
 * stops at the check with an error message and the Error trigger, leaving SpringJointOut as it
 * was.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enableCollision", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Set")]
    [VisualLogicBlockDescription("Sets enableCollision (Boolean) property of SpringJoint")]
    public class SpringJointenableCollisionSet : LogicBlock {

        public Variable SpringJointIn;
        public Variable enableCollisionIn;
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
                                // Requires a boxed bool. A null input, or a string such as "true",
                                // throws on unboxing.
                                instance.enableCollision = (System.Boolean)enableCollisionIn.Value;
                                SpringJointOut.Value = instance;
                this.ActivateTrigger();
            }
        }
    }
}
