/*
 * Copies the constantForce property of an Animation from AnimationIn to constantforceOut.
 * OnInitializeDefaultData declares the Exit and Error triggers. When In runs, it either routes a
 * null input to Error with an explanatory message or assigns the property and triggers onward.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Animation"), Obsolete]
	[VisualLogicBlock("constantForce", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationconstantForceGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            // The as operator does not throw on a mismatched type. A value that is not an
            // Animation becomes null and ends up on the Error path with the same message as a
            // missing one.
            var animation = AnimationIn.Value as UnityEngine.Animation;
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // The property result is forwarded without its own null test, so a null
                 // ConstantForce still counts as success.
                 constantforceOut.Value = animation.constantForce;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
