/*
 * Returns the guiTexture property of the Cloth given in ClothIn through guitextureOut and fires
 * the unnamed trigger. Without a Cloth it writes a fixed error text to errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("guiTexture", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothguiTextureGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            // Registering the triggers here gives In named Exit and Error outputs to activate.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            bool ValidObject = ClothIn != null;
            if((!ValidObject)) {
                // errorMessage is set before Error fires, so a handler on that output can show or
                // log the text.
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // Here ClothIn is non-null, so the read cannot fail on the Cloth itself, but it
                // can yield null.
                guitextureOut.Value = ClothIn.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }
}
