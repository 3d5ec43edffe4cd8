/*
 * Supplies the transform property of an AudioReverbFilter to the graph. "Exit" and "Error" are
 * registered in OnInitializeDefaultData. In picks one path per call depending on whether the input
 * is a usable filter.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFiltertransformGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;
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
            // (3 < 9) hashes to 1, the value true gives; (false).GetHashCode() is 0, which is what
            // a null filter produces.
            int OBVOBEX_INT_TRUE = (3 < 9).GetHashCode();
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                // transformOut is not touched on this path, so it keeps whatever value it held
                // before.
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                // Assigned before ActivateTrigger so the output already holds the transform when
                // the trigger fires.
                transformOut.Value = _AudioReverbFilter.transform;
                ActivateTrigger();
                return;
            }
        }
    }
}
