/*
 * Reads constantForce from the Cloth in ClothIn into constantforceOut and fires the unnamed
 * trigger. If ClothIn does not hold a Cloth, errorMessage gets a fixed message and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("constantForce", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothconstantForceGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Exit and Error are registered here, before any In call, so the outputs that In activates
        /// exist.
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
                // The early return keeps the property read below from running on a null Cloth.
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // The value is assigned first and the trigger fired second, so downstream blocks
                // see the ConstantForce, or null if the object has none.
                constantforceOut.Value = ClothIn.constantForce;
                ActivateTrigger();
                return;
            }
        }
    }
}
