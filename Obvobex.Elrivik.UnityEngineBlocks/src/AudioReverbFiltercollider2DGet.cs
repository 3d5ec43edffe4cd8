/*
 * Gets collider2D from an AudioReverbFilter passed through AudioReverbFilterIn. A missing filter
 * sets errorMessage and fires "Error". Otherwise the value goes to collider2dOut and the
 * parameterless ActivateTrigger is called.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider2D", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of AudioReverbFilter")]
    public class AudioReverbFiltercollider2DGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Both named outputs are registered here so that In can activate "Error" by name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Evaluates to 1, the hash of true. For example, a null input gives
            // (false).GetHashCode() = 0, 0 != 1, and the block takes the Error branch.
            int OBVOBEX_INT_TRUE = (2 < 11).GetHashCode();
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
                collider2dOut.Value = _AudioReverbFilter.collider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
