/*
 * Copies the particleSystem property of an Animation from AnimationIn into particlesystemOut. The
 * entry trigger In performs a null check that branches two ways. One branch sets errorMessage and
 * fires Error; the other sets the output and calls ActivateTrigger. The triggers come from
 * OnInitializeDefaultData.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Animation")]
    [VisualLogicBlock("particleSystem", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationparticleSystemGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            // The as cast never throws. Any input that is not an Animation becomes null and ends
            // up on the error path.
            var animation = AnimationIn.Value as UnityEngine.Animation;
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 particlesystemOut.Value = animation.particleSystem;
                // Runs after particlesystemOut is set, so blocks reached through this trigger read
                // the current value.
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
