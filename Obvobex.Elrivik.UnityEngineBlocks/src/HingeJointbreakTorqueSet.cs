/*
 * Sets breakTorque on the HingeJoint from HingeJointIn to the Single held in breakTorqueIn, then
 * forwards the same joint through HingeJointOut so Set blocks can be chained on one joint. With no
 * live joint, errorMessage gets a fixed text and Error fires, and no torque is written.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("breakTorque","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets breakTorque (Single) property of HingeJoint")]
    public class HingeJointbreakTorqueSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        public Obvobex.Elrivik.Runtime.Variable breakTorqueIn;
        public Obvobex.Elrivik.Runtime.Variable HingeJointOut;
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
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    // The cast runs only after the joint check, so a missing joint reports Error
                    // without reading breakTorqueIn. The joint object is changed in place, and
                    // that same reference is what goes out.
                    o.breakTorque = ((Single)(this.breakTorqueIn.Value));
                    this.HingeJointOut.Value = o;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
