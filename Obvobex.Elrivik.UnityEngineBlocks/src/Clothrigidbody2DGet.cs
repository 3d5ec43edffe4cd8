/*
 * Passes the rigidbody2D property of the Cloth in ClothIn to rigidbody2dOut and fires the unnamed
 * trigger. When ClothIn holds no Cloth, errorMessage receives a fixed text and Error fires.
 * OnInitializeDefaultData registers both triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("rigidbody2D", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Cloth")]
    public class Clothrigidbody2DGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            // Cloth is a UnityEngine.Object, so this check also fails for a destroyed Cloth, not
            // only for a missing one.
            bool ValidObject = ClothIn != null;
            if((!ValidObject)) {
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                // The return stops In before the property read, which would otherwise act on null.
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // rigidbody2dOut is null when no Rigidbody2D is attached, even though Exit is
                // still the path taken.
                rigidbody2dOut.Value = ClothIn.rigidbody2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
