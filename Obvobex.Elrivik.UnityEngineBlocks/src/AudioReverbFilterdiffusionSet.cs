/*
 * Applies the float in diffusionIn to the diffusion of the AudioReverbFilter from
 * AudioReverbFilterIn, then outputs that filter again through AudioReverbFilterOut; no filter
 * means Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("diffusion", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets diffusion (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdiffusionSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable diffusionIn;
		public Variable AudioReverbFilterOut;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var AudioReverbFilterTemp = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (AudioReverbFilterTemp == null){
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (AudioReverbFilterTemp != null){
				// For example, with diffusionIn holding 0.5f, diffusion becomes 0.5 and
				// AudioReverbFilterOut refers to the same object, not a copy, so later blocks see
				// the change.
				AudioReverbFilterTemp.diffusion = (float)diffusionIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
