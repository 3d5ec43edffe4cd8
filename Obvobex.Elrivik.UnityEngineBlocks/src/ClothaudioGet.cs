/*
 * Copies the audio property of the Cloth found in ClothIn into audioOut and continues through the
 * unnamed ActivateTrigger call. A null or non-Cloth input sets errorMessage and fires Error.
 * OnInitializeDefaultData registers Exit and Error, which are the triggers In relies on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("audio", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothaudioGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            bool ValidObject = ClothIn != null;
            if((!ValidObject)) {
                // The message is written before Error fires, so blocks reached through Error can
                // read it.
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // Unity returns the AudioSource on the Cloth's object here, or null when there is
                // none.
                audioOut.Value = ClothIn.audio;
                ActivateTrigger();
                return;
            }
        }
    }
}
