/*
 * Reads the guiText property of an Animation provided on AnimationIn into guitextOut. Control
 * enters through In, which checks the Animation and then branches. A missing Animation yields a
 * message and the Error trigger; otherwise the property is stored and the block continues. Both
 * trigger names come from OnInitializeDefaultData.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return guiText (GUIText) property of Animation"), Obsolete]
	[VisualLogicBlock("guiText", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationguiTextGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            // A wrong-typed or empty input becomes null through the as cast and is reported with
            // the same "Animation is NULL" text.
            var animation = AnimationIn.Value as UnityEngine.Animation;
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 guitextOut.Value = animation.guiText;
                // Fires only after guitextOut holds the new value, so a listener on this trigger
                // can read it.
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
