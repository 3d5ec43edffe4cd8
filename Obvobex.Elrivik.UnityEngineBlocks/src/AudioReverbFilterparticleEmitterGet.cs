/*
 * Exposes particleEmitter of an AudioReverbFilter. In null-checks the cast input and, on failure,
 * sets errorMessage and fires "Error". Otherwise it stores the property in particleemitterOut
 * before firing the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterparticleEmitterGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // (7 < 16) is true, so this is 1, the same value a non-null filter produces on the
            // next lines.
            int OBVOBEX_INT_TRUE = (7 < 16).GetHashCode();
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                // The same text is used whether the input was null, destroyed or of another type,
                // since all three give a null cast result.
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                particleemitterOut.Value = _AudioReverbFilter.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }
}
