/*
 * Reads the particleSystem property of the OffMeshLink in OffMeshLinkIn into particlesystemOut and
 * fires the success trigger, or sets errorMessage and fires Error when no usable link arrives.
 * Unlike the other inherited Get blocks here, this class has no [Obsolete] attribute.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return particleSystem (ParticleSystem) property of OffMeshLink")]
    public class OffMeshLinkparticleSystemGet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            if(obj == null) {
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                // Whatever the property returns, null included, goes to particlesystemOut and the
                // success trigger still fires; only a missing link reaches Error.
                particlesystemOut.Value = obj.particleSystem;
                ActivateTrigger();
            }
        }
        
    }
}
