/*
 * Returns the light property of an AudioReverbFilter through lightOut. When the input is null,
 * destroyed or not an AudioReverbFilter, it writes an error text to errorMessage and fires the
 * "Error" trigger instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return light (Light) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterlightGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;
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
            // 1 for true; paired with the 0 or 1 from the null test, a non-null filter gives 1 ==
            // 1 and proceeds.
            int OBVOBEX_INT_TRUE = (13 < 17).GetHashCode();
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
                // The output is set before the trigger is activated so it is already in place at
                // that point.
                lightOut.Value = _AudioReverbFilter.light;
                ActivateTrigger();
                return;
            }
        }
    }
}
