/*
 * Fetches the light property of the AudioDistortionFilter given to the block. In either copies it
 * into lightOut and fires the no-argument trigger, or, when the input casts to null, puts an error
 * text in errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of AudioDistortionFilter")]
    [VisualLogicBlock("light", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
    public class AudioDistortionFilterlightGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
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
			var AudioDistortionFilter = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
			bool valueIsNull = AudioDistortionFilter == null;
			// Because the check uses Unity's overloaded equality, a filter whose object has been
			// destroyed is reported as NULL too.
			if (valueIsNull)
			{
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
			}
			else if (!valueIsNull)
			{
                lightOut.Value = AudioDistortionFilter.light;
                ActivateTrigger();
			}
        }
    }
}
