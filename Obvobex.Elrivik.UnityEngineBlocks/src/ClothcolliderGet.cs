/*
 * Puts the collider property of the Cloth in ClothIn into colliderOut and fires the unnamed
 * trigger. If ClothIn is empty or holds another type, errorMessage becomes "Cloth is NULL" and
 * Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("collider", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothcolliderGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(Collider), Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // The as cast turns a wrong-typed value into null rather than throwing, which lets the
            // single check below cover both failures.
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
                // A null result here means only that the object has no Collider; the input itself
                // was already checked.
                colliderOut.Value = ClothIn.collider;
                ActivateTrigger();
                return;
            }
        }
    }
}
