/*
 * Retrieves the light property of a HingeJoint for a logic graph. OnInitializeDefaultData
 * registers Exit and Error. In pulls the joint from HingeJointIn and sends a missing or destroyed
 * one to Error with a message; otherwise it writes light into lightOut and fires the default
 * trigger. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("light","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return light (Light) property of HingeJoint")]
    public class HingeJointlightGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.Light), Name="light")]
        public Obvobex.Elrivik.Runtime.Variable lightOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            // Null, missing and non-HingeJoint inputs all become null here through as.
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            Boolean isNotNull = (o != null);
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    // Left unchanged when the Error path runs.
                    this.lightOut.Value = o.light;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
