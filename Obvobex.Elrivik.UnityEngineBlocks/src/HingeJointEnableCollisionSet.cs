/*
 * Writes a Boolean from enableCollisionIn into the enableCollision property of the HingeJoint on
 * HingeJointIn, then passes the same joint on through HingeJointOut. A missing or destroyed joint
 * instead sets errorMessage and fires Error, leaving the joint and HingeJointOut untouched.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enableCollision", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets enableCollision (Boolean) property of HingeJoint")]
    public class HingeJointenableCollisionSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        public Obvobex.Elrivik.Runtime.Variable enableCollisionIn;
        public Obvobex.Elrivik.Runtime.Variable HingeJointOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            Boolean isNotNull = (o != null);
            if ((isNotNull == false)) {
                // Set before the trigger fires so that handlers on Error can read the message.
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            } else {
                if (isNotNull) {
                    // The write comes before HingeJointOut is set and before the trigger fires, so
                    // a block wired after this one already sees the changed flag on the joint it
                    // receives.
                    o.enableCollision = ((Boolean)(this.enableCollisionIn.Value));
                    this.HingeJointOut.Value = o;
                    this.ActivateTrigger();
                    return;
                } else {
                    return;
                }
            }
        }
    }
}
