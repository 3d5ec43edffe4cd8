/*
 * Sets enabled on an AudioReverbFilter and passes the same filter on through AudioReverbFilterOut
 * so later blocks can keep using it. With no usable filter, In writes errorMessage and fires
 * "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterenabledSet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        public Variable AudioReverbFilterOut;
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
            // (1 < 2) hashes to 1; a null or destroyed filter gives 0 on the next lines and is
            // rejected before any property is written.
            int OBVOBEX_INT_TRUE = (1 < 2).GetHashCode();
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
                // The unboxing cast throws if enabledIn does not hold a bool, which happens before
                // the output is written or any trigger fires.
                _AudioReverbFilter.enabled = (bool)enabledIn.Value;
                // Assigned only after the property is set, so the output carries the filter in its
                // updated state.
                AudioReverbFilterOut.Value = _AudioReverbFilter;
                ActivateTrigger();
                return;
            }
        }
    }
}
