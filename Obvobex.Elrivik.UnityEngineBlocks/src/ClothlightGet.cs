/*
 * Sends the light property of the Cloth held in ClothIn to lightOut and fires the unnamed trigger.
 * If ClothIn has no Cloth, errorMessage is set to "Cloth is NULL" and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("light", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return light (Light) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothlightGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(Light), Name = "light")]
        public Variable lightOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // Cloth derives from UnityEngine.Object, so the null test that follows also catches a
            // destroyed Cloth.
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
                // The Light found on the Cloth's object, or null, is passed on unchanged, and the
                // trigger fires after the output is set.
                lightOut.Value = ClothIn.light;
                ActivateTrigger();
                return;
            }
        }
    }
}
