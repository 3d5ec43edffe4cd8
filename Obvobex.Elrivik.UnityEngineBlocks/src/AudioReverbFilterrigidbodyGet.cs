/*
 * Reads rigidbody from an AudioReverbFilter. In converts the filter's non-null state to an int
 * hash and compares it with the hash of a true expression. It then writes either errorMessage with
 * "Error", or rigidbodyOut with the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterrigidbodyGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
            int OBVOBEX_INT_TRUE = (2 < 8).GetHashCode();
            // A null input, a destroyed component and a value of another type all end up as null
            // after this cast and the following comparison.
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
                // Written only on success; on the Error path rigidbodyOut keeps its prior value.
                rigidbodyOut.Value = _AudioReverbFilter.rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }
}
