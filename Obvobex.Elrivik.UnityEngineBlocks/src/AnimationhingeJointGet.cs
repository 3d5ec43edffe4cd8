/*
 * Reads the hingeJoint property of an Animation on AnimationIn and places it in hingejointOut. The
 * entry trigger In performs one null check. A null input produces an error message and the Error
 * trigger; a valid one produces the property value and a call to ActivateTrigger. Both triggers
 * are registered by OnInitializeDefaultData.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Animation"), Obsolete]
	[VisualLogicBlock("hingeJoint", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationhingeJointGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            // Casting with as turns a value of any other type into null, so such values follow the
            // Error branch instead of throwing.
            var animation = AnimationIn.Value as UnityEngine.Animation;
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // The property result itself is not checked. A null HingeJoint is written out as
                 // is, and the block still continues on success.
                 hingejointOut.Value = animation.hingeJoint;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
