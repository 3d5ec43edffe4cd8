/*
 * Returns whether an AudioDistortionFilter is enabled. In casts the input, then either writes the
 * Boolean to enabledOut and fires the default trigger, or writes a fixed message to errorMessage
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return enabled (Boolean) property of AudioDistortionFilter")]
    [VisualLogicBlock("enabled", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Get")]
	[Obsolete]
    public class AudioDistortionFilterenabledGet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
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
                // errorMessage is written only on this route, so after a successful call it still
                // holds whatever it held before.
                errorMessage.Value = "AudioDistortionFilter is NULL";
                ActivateTrigger("Error");
			}
			else if (!valueIsNull)
			{
                enabledOut.Value = AudioDistortionFilter.enabled;
                ActivateTrigger();
			}
        }
    }
}
