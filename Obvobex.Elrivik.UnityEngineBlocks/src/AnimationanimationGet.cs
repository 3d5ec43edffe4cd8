/*
 * Reads the animation property of an Animation supplied on AnimationIn and publishes it on
 * animationOut. OnInitializeDefaultData registers the Exit and Error triggers. The entry trigger
 * In then does one of two things: it writes the result and fires onward, or it writes a message
 * and fires Error.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return animation (Animation) property of Animation"), Obsolete]
	[VisualLogicBlock("animation", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationanimationGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            // The as cast yields null both for a missing value and for a value of another type, so
            // either case takes the Error branch.
            var animation = AnimationIn.Value as UnityEngine.Animation;
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // The output is written before the trigger call so that blocks connected
                 // downstream read the new value.
                 animationOut.Value = animation.animation;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
