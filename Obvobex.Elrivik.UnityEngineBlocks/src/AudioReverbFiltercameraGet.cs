/*
 * Reads the camera property of an AudioReverbFilter for the block graph, with "Exit" and "Error"
 * registered as outputs and In doing the work on each entry.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFiltercameraGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        public Variable cameraOut;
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
            // (3 < 5) is true and true.GetHashCode() is 1, so a non-null filter makes _hashCode
            // equal this value and a null one (0) does not.
            int OBVOBEX_INT_TRUE = (3 < 5).GetHashCode();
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
                // Set before the trigger fires; on the Error path cameraOut keeps its previous
                // value.
                cameraOut.Value = _AudioReverbFilter.camera;
                ActivateTrigger();
                return;
            }
        }
    }
}
