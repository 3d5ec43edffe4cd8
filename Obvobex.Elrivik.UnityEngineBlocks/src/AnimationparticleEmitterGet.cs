/*
 * Outputs the particleEmitter property of the Animation held in AnimationIn on particleemitterOut.
 * The entry trigger In checks the Animation, which can fail. On failure it writes "Animation is
 * NULL" and fires Error; otherwise it writes the property and continues. OnInitializeDefaultData
 * registers both outgoing triggers.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Animation"), Obsolete]
	[VisualLogicBlock("particleEmitter", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationparticleEmitterGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            var animation = AnimationIn.Value as UnityEngine.Animation;
            // Unity's overloaded != treats a destroyed Animation as null, so that case also goes
            // to the Error trigger.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // Only the input Animation is validated. A null particleEmitter result is passed
                 // on unchanged, and the success trigger still fires.
                 particleemitterOut.Value = animation.particleEmitter;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
