/*
 * Outputs the particleSystem property of the Cloth in ClothIn through particlesystemOut and fires
 * the unnamed trigger. If there is no Cloth, it writes "Cloth is NULL" to errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("particleSystem", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Cloth")]
    public class ClothparticleSystemGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            // Unity's overloaded equality makes a destroyed Cloth count as null here, sending it
            // to Error rather than to the property read.
            bool ValidObject = ClothIn != null;
            if((!ValidObject)) {
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                // The message is in place before Error fires, so the error branch carries its
                // reason.
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // particlesystemOut holds null when no ParticleSystem is attached, since only the
                // Cloth itself is checked.
                particlesystemOut.Value = ClothIn.particleSystem;
                ActivateTrigger();
                return;
            }
        }
    }
}
