/*
 * Extracts the light property of the Animation on AnimationIn into lightOut.
 * OnInitializeDefaultData registers the Exit and Error triggers. In then chooses between them
 * after a null check, setting errorMessage on the failure path and lightOut on the success path.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return light (Light) property of Animation"), Obsolete]
	[VisualLogicBlock("light", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationlightGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;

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
            // Unity's overloaded != makes a destroyed Animation count as null, so the property is
            // never read from a destroyed object.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // Assigned before the trigger so the block that runs next can read lightOut
                 // immediately.
                 lightOut.Value = animation.light;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
