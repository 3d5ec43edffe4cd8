using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Visual block that reads enableCollision from the supplied HingeJoint into
    /// enablecollisionOut.
    /// </summary>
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
            Boolean BlockIsListening = true;

            // A missing joint and a value of another type both become null here and take the Error
            // path.
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            Boolean obj = (o != null);
            if ((obj == false)) {
                // The message is written before Error fires so downstream blocks see it.
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            } else {
                // Always true once the joint is non-null, because BlockIsListening is fixed to
                // true above.
                if ((obj == BlockIsListening)) {
                    // The Boolean is boxed into the output variable before Exit fires.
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
