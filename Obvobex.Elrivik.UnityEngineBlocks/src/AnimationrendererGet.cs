/*
 * Reads the renderer property of the Animation supplied on AnimationIn into rendererOut.
 * OnInitializeDefaultData registers Exit and Error. In checks the Animation first, then reports
 * failure through errorMessage and Error, or success by writing rendererOut and calling
 * ActivateTrigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Animation"), Obsolete]
	[VisualLogicBlock("renderer", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationrendererGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            var animation = AnimationIn.Value as UnityEngine.Animation;
            // Using Unity's overloaded != means a destroyed Animation is rejected here just like a
            // null one.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                // Returning here keeps rendererOut unchanged, so downstream blocks should only
                // read it after the success trigger.
                return;
            }
            else {
                if (isNotNull) {
                    
                 rendererOut.Value = animation.renderer;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
