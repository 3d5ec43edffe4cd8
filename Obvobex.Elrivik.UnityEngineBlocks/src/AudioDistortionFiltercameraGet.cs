/*
 * Reads the camera property of the AudioDistortionFilter wired into the block. In checks the
 * input, then either sets cameraOut and leaves by the normal exit, or sets errorMessage and fires
 * the Error trigger registered at initialization.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of AudioDistortionFilter")]
    [VisualLogicBlock("camera", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
    public class AudioDistortionFiltercameraGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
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
			var AudioDistortionFilter = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
			bool valueIsNull = AudioDistortionFilter == null;
			// UnityEngine.Object overloads equality, so a destroyed filter also compares equal to
			// null and takes this route.
			if (valueIsNull)
			{
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
			}
			else if (!valueIsNull)
			{
                cameraOut.Value = AudioDistortionFilter.camera;
                ActivateTrigger();
			}
        }
    }
}
