/*
 * Returns the tag string of the Animation on AnimationIn through tagOut. OnInitializeDefaultData
 * registers the Exit and Error triggers. In decides between them with a single null check: a null
 * input gets a message on errorMessage and the Error trigger, and a valid one gets its tag copied
 * out.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return tag (String) property of Animation"), Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationtagGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "tag")]
        public Variable tagOut;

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
            // Unity's overloaded != counts a destroyed Animation as null, so its tag is never
            // read.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // Component.tag reads the tag of the GameObject the Animation is attached to. It
                 // is written before the trigger call.
                 tagOut.Value = animation.tag;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
