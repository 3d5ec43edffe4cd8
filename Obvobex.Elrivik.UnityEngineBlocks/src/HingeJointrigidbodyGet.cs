/*
 * Obsolete block that gives a logic graph the rigidbody property of a HingeJoint. In takes the
 * joint from HingeJointIn and checks it. A missing or destroyed joint yields the Error trigger
 * with errorMessage set; a live one has rigidbody copied into rigidbodyOut before the default
 * trigger fires.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of HingeJoint")]
    public class HingeJointrigidbodyGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
        public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers Exit and Error. In fires Error by the same name registered here.
        /// </summary>
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            Boolean isNotNull = (o != null);
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    // rigidbodyOut is not cleared on failure, so it keeps the previous run's
                    // value.
                    this.rigidbodyOut.Value = o.rigidbody;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
