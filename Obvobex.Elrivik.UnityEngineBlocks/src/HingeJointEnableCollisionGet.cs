/*
 * Reads the enableCollision flag of the HingeJoint taken from HingeJointIn and publishes it on
 * enablecollisionOut. OnInitializeDefaultData registers the Exit and Error triggers that In later
 * fires. In checks the joint first, so the flag is read only from a live joint.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enableCollision", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return enableCollision (Boolean) property of HingeJoint")]
    public class HingeJointenableCollisionGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        public Obvobex.Elrivik.Runtime.Variable enablecollisionOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            // UnityEngine.Object overloads !=, so a destroyed joint counts as null here. A missing
            // value or one that is not a HingeJoint counts as null too, because as yields null for
            // those.
            Boolean isNotNull = (o != null);
            if ((isNotNull == false)) {
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            } else {
                if (isNotNull) {
                    this.enablecollisionOut.Value = o.enableCollision;
                    this.ActivateTrigger();
                    return;
                } else {
                    return;
                }
            }
        }
    }
}
