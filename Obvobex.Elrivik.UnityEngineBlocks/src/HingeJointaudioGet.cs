/*
 * Exposes the audio property of a HingeJoint as a logic block. In reads the joint from
 * HingeJointIn and checks it, then either stores the property in audioOut or reports the failure
 * through errorMessage and the Error trigger. System.Obsolete on the class makes references to it
 * produce compiler warnings.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of HingeJoint")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("audio","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [System.Obsolete()]
    public class HingeJointaudioGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.AudioSource), Name="audio")]
        public Obvobex.Elrivik.Runtime.Variable audioOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the named triggers. In fires Error by name and otherwise uses the
        /// parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            // Covers both a null input and a value of another type, because as returns null for
            // both.
            Boolean isNotNull = (o != null);
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    this.audioOut.Value = o.audio;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
