/*
 * Returns the networkView property of an Animation supplied on AnimationIn through networkviewOut.
 * In validates the input, then either fills errorMessage and fires Error or stores the property
 * and fires ActivateTrigger. The trigger names it relies on are registered in
 * OnInitializeDefaultData, which must run first for them to exist.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Animation"), Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationnetworkViewGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;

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
            // Both null and values that are not an Animation reach this check as null because of
            // the as cast above.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                // The message text is fixed and does not tell a null input apart from a
                // wrong-typed one.
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 networkviewOut.Value = animation.networkView;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
