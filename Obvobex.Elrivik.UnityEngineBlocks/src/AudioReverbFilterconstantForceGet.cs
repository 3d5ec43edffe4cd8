/*
 * Reads constantForce from an AudioReverbFilter for the logic graph. In performs a null check on
 * the cast input, so errorMessage is written only on failure and constantforceOut only on success,
 * each followed by its own trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterconstantForceGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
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
            // Always 1 because (1 < 2) is true; _hashCode below is 1 for a live filter and 0
            // otherwise.
            int OBVOBEX_INT_TRUE = (1 < 2).GetHashCode();
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                // errorMessage is not cleared on the success path, so it keeps this text after a
                // later successful run.
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                constantforceOut.Value = _AudioReverbFilter.constantForce;
                ActivateTrigger();
                return;
            }
        }
    }
}
