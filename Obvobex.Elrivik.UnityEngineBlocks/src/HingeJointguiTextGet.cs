/*
 * Reads the guiText property of the HingeJoint on HingeJointIn into guitextOut. In checks the
 * joint before touching it. With no joint, errorMessage is set and Error fires; with a joint, the
 * value is read and the default trigger fires. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("guiText","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of HingeJoint")]
    public class HingeJointguiTextGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        /// <summary>
        /// Registered as an output of type GUIText under the name guiText. Only In's success path
        /// assigns it.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.GUIText), Name="guiText")]
        public Obvobex.Elrivik.Runtime.Variable guitextOut;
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
                // Written before ActivateTrigger("Error") so downstream blocks can read it once
                // Error fires.
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    this.guitextOut.Value = o.guiText;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
