/*
 * Writes a new tag onto the Animation from AnimationIn using the string on tagIn, then passes the
 * same Animation out on AnimationOut for chaining. The entry trigger In rejects a missing
 * Animation with an error message and the Error trigger. Otherwise it assigns the tag, forwards
 * the object and calls ActivateTrigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Sets tag (String) property of Animation"), Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
    public class AnimationtagSet : LogicBlock {
        public Variable AnimationIn;

        /// <summary>
        /// Read only after the Animation check passes, and cast directly to string inside In.
        /// </summary>
        [Parameter(VariableType.InputParameter, typeof(string), Name = "tag")]
        public Variable tagIn;

        /// <summary>
        /// Receives the same Animation instance that was modified, so a following block can keep
        /// working on it.
        /// </summary>
        public Variable AnimationOut;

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
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                    // The direct cast throws InvalidCastException if tagIn holds something other
                    // than a string. Unity throws if the tag has not been defined in the project's
                    // tag list; in that case neither AnimationOut nor the success trigger is
                    // reached.
                    animation.tag = (string)tagIn.Value;
				AnimationOut.Value = animation;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
