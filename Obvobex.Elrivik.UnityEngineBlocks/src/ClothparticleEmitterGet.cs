/*
 * Reads particleEmitter from the Cloth supplied in ClothIn, stores it in particleemitterOut and
 * fires the unnamed trigger. When ClothIn does not hold a Cloth, errorMessage is set and the Error
 * trigger fires instead. Both triggers come from OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("particleEmitter", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothparticleEmitterGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // The as cast makes both an unset variable and a non-Cloth value arrive here as null.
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
                // On this path the Cloth is non-null, and the emitter value, possibly null, is
                // stored before the trigger fires.
                particleemitterOut.Value = ClothIn.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }
}
