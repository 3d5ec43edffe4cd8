/*
 * Hands the gameObject that owns the Cloth in ClothIn to gameobjectOut, then fires the unnamed
 * trigger. When ClothIn holds nothing usable, it reports "Cloth is NULL" through errorMessage and
 * the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("gameObject", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothgameObjectGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            // Unity's overloaded != on UnityEngine.Object makes a destroyed Cloth fail this check
            // just like a missing one.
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
                // A valid component always has an owning GameObject, so on this path the output is
                // the object the Cloth sits on.
                gameobjectOut.Value = ClothIn.gameObject;
                ActivateTrigger();
                return;
            }
        }
    }
}
