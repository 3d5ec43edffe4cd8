/*
 * Reads the rigidbody2D property of the HingeJoint on HingeJointIn into rigidbody2dOut and fires
 * the default trigger. With no live joint it writes "HingeJoint is NULL" to errorMessage and fires
 * Error instead. This class carries no System.Obsolete attribute.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody2D","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of HingeJoint")]
    public class HingeJointrigidbody2DGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
        public Obvobex.Elrivik.Runtime.Variable rigidbody2dOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            Boolean isNotNull = (o != null);
            // Taken when the input is empty, not a HingeJoint, or a destroyed joint, since the
            // earlier test uses UnityEngine.Object's overloaded !=.
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    this.rigidbody2dOut.Value = o.rigidbody2D;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
