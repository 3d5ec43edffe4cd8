/*
 * Fetches the audio (AudioSource) property of the Animation held in AnimationIn and exposes it
 * through audioOut. In is the entry point, and it relies on the Exit and Error triggers that
 * OnInitializeDefaultData registers.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Animation"), Obsolete]
	[VisualLogicBlock("audio", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationaudioGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;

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
            // Unity overloads != for its objects, so an Animation that has been destroyed also
            // compares as null here and is reported as an error.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                // The message is set before Error fires so that a handler on that trigger can read
                // it. On this path audioOut keeps whatever value it held before.
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 audioOut.Value = animation.audio;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
