/*
 * Reads the tag string of the Cloth in ClothIn into tagOut and fires the unnamed trigger. If
 * ClothIn does not hold a Cloth, errorMessage is set to "Cloth is NULL" and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("tag", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return tag (String) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothtagGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            // Unity's != on UnityEngine.Object treats a destroyed Cloth as null, so such a Cloth
            // reaches Error and not the tag read.
            bool ValidObject = ClothIn != null;
            if((!ValidObject)) {
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                // Returning keeps the tag read below from ever seeing a null Cloth.
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // The tag is a string rather than a component, and it is stored before the trigger
                // fires.
                tagOut.Value = ClothIn.tag;
                ActivateTrigger();
                return;
            }
        }
    }
}
