/*
 * Outputs the GameObject that owns the Animation given on AnimationIn. In checks the input, writes
 * errorMessage and fires Error when the check fails, and otherwise assigns gameobjectOut before
 * calling ActivateTrigger. The triggers it uses are registered in OnInitializeDefaultData.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Animation"), Obsolete]
	[VisualLogicBlock("gameObject", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationgameObjectGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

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
            // Unity's overloaded != is used, so a destroyed Animation also lands in the Error
            // branch rather than reaching the property access.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // Component.gameObject gives the GameObject this Animation is attached to. It is
                 // written before the trigger call so downstream blocks see it.
                 gameobjectOut.Value = animation.gameObject;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
