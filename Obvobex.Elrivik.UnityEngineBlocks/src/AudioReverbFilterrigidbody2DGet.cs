/*
 * Gets the rigidbody2D property from an AudioReverbFilter given as input and writes it to
 * rigidbody2dOut. When the input holds no usable filter, it writes a message to errorMessage and
 * activates "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody2D", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of AudioReverbFilter")]
    public class AudioReverbFilterrigidbody2DGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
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
            // Example: (5 < 13) gives true, hash 1; a null filter gives false, hash 0, so 0 != 1
            // sends the call to the Error branch.
            int OBVOBEX_INT_TRUE = (5 < 13).GetHashCode();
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
                // errorMessage is left as it was, so a message from an earlier failed run remains.
                rigidbody2dOut.Value = _AudioReverbFilter.rigidbody2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
