/*
 * Fetches the guiText property of an AudioReverbFilter. In casts AudioReverbFilterIn and uses a
 * hash-code comparison as its null test. It routes either to the "Error" trigger with a message,
 * or to guitextOut plus the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterguiTextGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;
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
            // (1 < 16).GetHashCode() is 1; compare with (false).GetHashCode(), which is 0 for a
            // null filter.
            int OBVOBEX_INT_TRUE = (1 < 16).GetHashCode();
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                // The same text covers a null input, a destroyed component and a value of another
                // type, since each gives a null cast result.
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                // Whatever the property returns, including null, is passed on; only the filter
                // itself is checked.
                guitextOut.Value = _AudioReverbFilter.guiText;
                ActivateTrigger();
                return;
            }
        }
    }
}
