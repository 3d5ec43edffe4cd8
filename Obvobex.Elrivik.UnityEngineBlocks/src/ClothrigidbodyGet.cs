/*
 * Reads rigidbody from the Cloth given in ClothIn into rigidbodyOut and fires the unnamed trigger.
 * If the input is empty or of another type, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("rigidbody", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothrigidbodyGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            // Registering Exit and Error up front gives the later ActivateTrigger calls in In
            // their outputs.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // The as cast maps a non-Cloth value to null, so the check below handles bad wiring
            // and empty input alike.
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
                // The assignment comes before the trigger so that downstream blocks read the
                // current Rigidbody, or null if none exists.
                rigidbodyOut.Value = ClothIn.rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }
}
