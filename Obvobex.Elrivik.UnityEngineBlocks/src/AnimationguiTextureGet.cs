/*
 * Publishes the guiTexture property of the Animation on AnimationIn through guitextureOut. In
 * checks the input first, and on failure it sets errorMessage and fires Error. On success it
 * stores the property and calls ActivateTrigger. The Exit and Error triggers it uses are set up in
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Animation"), Obsolete]
	[VisualLogicBlock("guiTexture", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationguiTextureGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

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
            // Unity overloads != here, so an Animation whose object has been destroyed is treated
            // as missing.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                // The early return keeps guitextureOut at its previous value whenever the Error
                // trigger has fired.
                return;
            }
            else {
                if (isNotNull) {
                    
                 guitextureOut.Value = animation.guiTexture;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
