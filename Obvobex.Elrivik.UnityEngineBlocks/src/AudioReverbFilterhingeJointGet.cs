/*
 * Reads hingeJoint from an AudioReverbFilter in the graph. In resolves the filter and turns its
 * non-null state into 1 or 0. It compares that with the hash of a true constant to choose between
 * the error and success paths.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterhingeJointGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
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
            // (2 < 7) is true, hashing to 1; a valid filter also gives 1, so the two are equal.
            int OBVOBEX_INT_TRUE = (2 < 7).GetHashCode();
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                // hingejointOut is not written on this path and keeps its previous value.
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                hingejointOut.Value = _AudioReverbFilter.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }
}
