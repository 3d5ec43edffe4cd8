/*
 * Provides the constantForce property of a HingeJoint to a logic graph. In validates the joint
 * from HingeJointIn, then either writes constantforceOut and fires the default trigger, or writes
 * errorMessage and fires Error. Both trigger names are registered in OnInitializeDefaultData. The
 * class is marked System.Obsolete.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("constantForce","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of HingeJoint")]
    public class HingeJointconstantForceGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.ConstantForce), Name="constantForce")]
        public Obvobex.Elrivik.Runtime.Variable constantforceOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            // as gives null instead of throwing when the input is empty or holds another type,
            // which sends those cases down the Error path.
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            Boolean isNotNull = (o != null);
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    // Only runs on a live joint.
                    this.constantforceOut.Value = o.constantForce;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
