/*
 * Copies diffusion from the AudioReverbFilter in AudioReverbFilterIn into diffusionOut; a missing
 * or wrongly typed input fires Error with a message instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("diffusion", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return diffusion (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdiffusionGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable diffusionOut;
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
			// Only reached after a successful cast, since the null branch has returned; the float
			// is copied by value, so diffusionOut keeps this reading even if the filter changes
			// later.
			if (AudioReverbFilterTemp != null){
				diffusionOut.Value = AudioReverbFilterTemp.diffusion;
				ActivateTrigger();
				return;
			}
		}
	}
}
