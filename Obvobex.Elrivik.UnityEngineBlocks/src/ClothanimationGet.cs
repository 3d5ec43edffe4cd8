/*
 * Reads the animation property of a Cloth held in ClothIn and writes it to animationOut, then
 * fires the trigger that ActivateTrigger fires when given no name. When ClothIn holds no Cloth, In
 * sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("animation", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothanimationGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(Animation), Name = "animation")]
        public Variable animationOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // The as cast gives null both for an empty variable and for a value of another type,
            // so both cases take the Error path.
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
                // animationOut is filled before the trigger fires, so the next block sees the new
                // value.
                animationOut.Value = ClothIn.animation;
                ActivateTrigger();
                return;
            }
        }
    }
}
