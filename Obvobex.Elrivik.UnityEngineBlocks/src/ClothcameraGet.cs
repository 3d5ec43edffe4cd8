/*
 * Fetches the camera property of the Cloth passed in ClothIn, stores it in cameraOut and fires the
 * unnamed trigger. With no usable Cloth it writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("camera", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothcameraGet: LogicBlock {
        public Variable ClothIn;
        public Variable cameraOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            // Cloth is a UnityEngine.Object, so this comparison uses Unity's overloaded equality,
            // which also treats a destroyed Cloth as null.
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
                // cameraOut is set before the trigger fires, so whatever runs next reads this
                // value.
                cameraOut.Value = ClothIn.camera;
                ActivateTrigger();
                return;
            }
        }
    }
}
