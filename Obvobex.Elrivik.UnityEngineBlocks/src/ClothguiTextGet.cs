/*
 * Takes the guiText property of the Cloth supplied in ClothIn, writes it to guitextOut and fires
 * the unnamed trigger. A missing or non-Cloth input sets errorMessage and fires Error. The two
 * triggers are registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("guiText", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothguiTextGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // The as cast yields null for both an unset input and one holding another component
            // type.
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            bool ValidObject = ClothIn != null;
            if((!ValidObject)) {
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // guitextOut receives whatever the property returns, including null when no
                // GUIText is attached.
                guitextOut.Value = ClothIn.guiText;
                ActivateTrigger();
                return;
            }
        }
    }
}
