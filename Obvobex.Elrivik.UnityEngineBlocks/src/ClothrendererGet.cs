/*
 * Takes the renderer property of the Cloth held in ClothIn, writes it to rendererOut and fires the
 * unnamed trigger. A missing or non-Cloth input leads to errorMessage being set and Error firing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("renderer", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothrendererGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            // Exit and Error are declared here so In has both outputs available when it activates
            // them.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // A wrong-typed input becomes null through the as cast and is reported with the same
            // message as an empty one.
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
                // The Renderer, or null if the object has none, is set before the trigger so the
                // next block can use it.
                rendererOut.Value = ClothIn.renderer;
                ActivateTrigger();
                return;
            }
        }
    }
}
