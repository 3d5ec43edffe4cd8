/*
 * Reads the camera property of a HingeJoint supplied on HingeJointIn and places it in cameraOut,
 * or reports a missing joint through errorMessage and the Error trigger instead. The class is
 * marked with System.Obsolete.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("camera","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of HingeJoint")]
    public class HingeJointcameraGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        public Obvobex.Elrivik.Runtime.Variable cameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            // False for a missing input, for a value that is not a HingeJoint, and for a destroyed
            // joint, since UnityEngine.Object overloads the != operator.
            Boolean isNotNull = (o != null);
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    // cameraOut is only written here, so an Error run leaves its earlier value in
                    // place.
                    this.cameraOut.Value = o.camera;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
