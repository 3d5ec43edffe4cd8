/*
 * Exposes the camera property of an Animation input as cameraOut. On a null input it sets error
 * text and fires the Error trigger. Otherwise it stores the value and calls ActivateTrigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return camera (Camera) property of Animation"), Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationcameraGet : LogicBlock {
        public Variable AnimationIn;

        public Variable cameraOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Exit and Error are registered here, and In later refers to Error by that exact string,
        /// so the two names must stay in step.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            var animation = AnimationIn.Value as UnityEngine.Animation;
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // Only the Animation itself is checked. If the property returns null, that null
                 // is passed to cameraOut as is, and the success trigger still fires.
                 cameraOut.Value = animation.camera;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
