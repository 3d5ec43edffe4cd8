/*
 * Sets the enabled flag of an AudioDistortionFilter from enabledIn and forwards the same filter to
 * AudioDistortionFilterOut, so set blocks can be chained on one filter. If the filter input is
 * null or not an AudioDistortionFilter, nothing is changed and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioDistortionFilter")]
    [VisualLogicBlock("enabled", "UnityEngine/AudioDistortionFilter", ParentName="[Inherited] AudioDistortionFilter Set")]
	[Obsolete]
    public class AudioDistortionFilterenabledSet : LogicBlock
    {
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable AudioDistortionFilterOut;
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
                // The cast unboxes, so enabledIn must hold a boxed bool; if it throws, neither the
                // filter nor AudioDistortionFilterOut is changed.
                AudioDistortionFilter.enabled = (System.Boolean)enabledIn.Value;
				AudioDistortionFilterOut.Value = AudioDistortionFilter;
                ActivateTrigger();
			}
        }
    }
}
