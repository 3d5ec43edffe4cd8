/*
 * Obsolete block that reads the hingeJoint property of the HingeJoint received on HingeJointIn and
 * returns it through hingejointOut. A null or destroyed input stops the run early, with
 * errorMessage set and the Error trigger fired, so the property is read only from a live joint.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of HingeJoint")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hingeJoint","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [System.Obsolete()]
    public class HingeJointhingeJointGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
        public Obvobex.Elrivik.Runtime.Variable hingejointOut;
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
                    // Assigned just before the default trigger fires, so blocks wired to that
                    // trigger see the new value.
                    this.hingejointOut.Value = o.hingeJoint;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
