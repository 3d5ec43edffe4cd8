/*
 * Fetches the collider2D property from the HingeJoint on HingeJointIn, stores it in collider2dOut
 * and fires the block's default trigger. If the input holds no live joint, In writes "HingeJoint
 * is NULL" to errorMessage and fires Error, and collider2dOut is left as it was. This class
 * carries no System.Obsolete attribute.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("collider2D","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return collider2D (Collider2D) property of HingeJoint")]
    public class HingeJointcollider2DGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.Collider2D), Name="collider2D")]
        public Obvobex.Elrivik.Runtime.Variable collider2dOut;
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
            // Null, wrong-typed and destroyed inputs all land here.
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    this.collider2dOut.Value = o.collider2D;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
