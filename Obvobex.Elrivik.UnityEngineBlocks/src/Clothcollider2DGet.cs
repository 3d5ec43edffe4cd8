/*
 * Outputs the collider2D property of a Cloth taken from ClothIn through collider2dOut. On success
 * it fires the unnamed trigger. When ClothIn holds no Cloth, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("collider2D", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of Cloth")]
    public class Clothcollider2DGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Both triggers are registered at initialization so that the Error and unnamed activations
        /// in In have outputs to reach.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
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
                // The property is passed through as Unity returns it, so collider2dOut can hold
                // null when the Cloth's object has no Collider2D, even though the Error path was
                // not taken.
                collider2dOut.Value = ClothIn.collider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
