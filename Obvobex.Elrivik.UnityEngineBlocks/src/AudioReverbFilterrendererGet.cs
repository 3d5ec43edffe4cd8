/*
 * Reads the renderer property of an AudioReverbFilter into rendererOut. In is the entry trigger
 * and ends on one trigger: "Error" after writing errorMessage, or the parameterless one after
 * writing the output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterrendererGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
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
            // Holds 1; _hashCode is 1 for a usable filter and 0 for null, so the first branch runs
            // only when the filter is missing.
            int OBVOBEX_INT_TRUE = (2 < 5).GetHashCode();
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
                // Reached only with a non-null filter, so the property read does not dereference
                // null.
                rendererOut.Value = _AudioReverbFilter.renderer;
                ActivateTrigger();
                return;
            }
        }
    }
}
