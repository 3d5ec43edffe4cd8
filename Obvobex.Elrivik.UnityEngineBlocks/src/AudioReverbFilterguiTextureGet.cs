/*
 * Provides the guiTexture property of an AudioReverbFilter as a block output. After the "Exit" and
 * "Error" triggers are registered, each call to In checks the input filter. It writes either
 * errorMessage or guitextureOut before activating a trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilterguiTextureGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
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
            int OBVOBEX_INT_TRUE = (1 < 6).GetHashCode();
            // A destroyed filter compares equal to null through UnityEngine.Object's overloaded
            // operator, so it is handled like a missing one.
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
                // No check is made on the returned value; a null guiTexture is written out as is.
                guitextureOut.Value = _AudioReverbFilter.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }
}
