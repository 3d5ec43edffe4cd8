/*
 * Obsolete logic block that returns a HingeJoint's guiTexture property. The joint arrives in
 * HingeJointIn. In rejects a missing or destroyed joint with the text HingeJoint is NULL and the
 * Error trigger; otherwise it stores guiTexture in guitextureOut before firing the default
 * trigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [System.Obsolete()]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("guiTexture","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of HingeJoint")]
    public class HingeJointguiTextureGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.GUITexture), Name="guiTexture")]
        public Obvobex.Elrivik.Runtime.Variable guitextureOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            // This test uses UnityEngine.Object's overloaded operator, so a joint destroyed
            // earlier in the scene is treated as null and is not dereferenced below.
            Boolean isNotNull = (o != null);
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    // guitextureOut keeps its old value on an Error run.
                    this.guitextureOut.Value = o.guiTexture;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
