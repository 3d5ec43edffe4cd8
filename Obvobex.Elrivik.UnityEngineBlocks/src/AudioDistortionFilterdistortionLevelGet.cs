/*
 * Reads the distortionLevel float of an AudioDistortionFilter. In casts the input, then either
 * writes the level to distortionlevelOut and exits normally, or writes an error text and fires
 * Error. It is the read counterpart of the distortionLevel Set block.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return distortionLevel (Single) property of AudioDistortionFilter")]
    [VisualLogicBlock("distortionLevel", "UnityEngine/AudioDistortionFilter", ParentName="AudioDistortionFilter Get")]
    public class AudioDistortionFilterdistortionLevelGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		public Variable distortionlevelOut;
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
			if (valueIsNull)
			{
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
			}
			else if (!valueIsNull)
			{
                // The float is stored boxed in the output variable, so readers must unbox it as a
                // float.
                distortionlevelOut.Value = AudioDistortionFilter.distortionLevel;
                ActivateTrigger();
			}
        }
    }
}
