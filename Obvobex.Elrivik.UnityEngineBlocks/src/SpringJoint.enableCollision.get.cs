/*
 * Reads the enableCollision flag of a SpringJoint into enablecollisionOut. A guard sends a missing
 * joint to the Error trigger with the message "SpringJoint is NULL". Each call to In() activates
 * one trigger: Error when the guard fails, or the nameless ActivateTrigger call after the flag is
 * stored.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enableCollision", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription("Return enableCollision (Boolean) property of SpringJoint")]
    public class SpringJointenableCollisionGet : LogicBlock {

        public Variable SpringJointIn;
        public Variable enablecollisionOut;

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
                                // The flag is read at the moment In() runs. Later changes to the
                                // joint are not seen in the output until In() fires again.
                                enablecollisionOut.Value = instance.enableCollision;
                this.ActivateTrigger();
            }
        }
    }
}
