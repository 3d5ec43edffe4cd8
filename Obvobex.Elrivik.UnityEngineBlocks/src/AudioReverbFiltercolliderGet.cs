/*
 * Turns the collider property of an AudioReverbFilter into a graph output. The entry trigger In
 * validates the input. It then either reports an error through errorMessage and "Error", or copies
 * the property into colliderOut and signals completion.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFiltercolliderGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
        public Variable colliderOut;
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
            int OBVOBEX_INT_TRUE = (3 < 4).GetHashCode();
            // Anything other than an AudioReverbFilter in the input variable, as well as null,
            // becomes null here and is reported with the same message.
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                // Only reached when _hashCode is 1, since bool hash codes are only 0 or 1.
                colliderOut.Value = _AudioReverbFilter.collider;
                ActivateTrigger();
                return;
            }
        }
    }
}
