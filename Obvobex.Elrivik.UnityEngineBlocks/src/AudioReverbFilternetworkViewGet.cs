/*
 * Reads networkView from an AudioReverbFilter for the block graph. It casts the input and compares
 * a bool hash with the hash of true. It then reports an error, or writes networkviewOut and fires
 * the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilternetworkViewGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Registered here and activated by name in In, while the success path calls
            // ActivateTrigger with no argument.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            int OBVOBEX_INT_TRUE = (4 < 7).GetHashCode();
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			// For a null cast result this is (false).GetHashCode() = 0, which differs from 1 and
			// selects the Error branch.
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                networkviewOut.Value = _AudioReverbFilter.networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
