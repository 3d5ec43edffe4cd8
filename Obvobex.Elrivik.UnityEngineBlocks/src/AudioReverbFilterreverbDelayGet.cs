/*
 * Copies reverbDelay from the AudioReverbFilter in AudioReverbFilterIn into reverbdelayOut and
 * then calls the parameterless trigger, or fires Error with a message when there is no filter.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reverbDelay", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return reverbDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbDelayGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverbdelayOut;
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
			// Because as yields null instead of throwing, an input of the wrong type ends on Error
			// just like an empty one.
			var AudioReverbFilterTemp = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (AudioReverbFilterTemp == null){
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (AudioReverbFilterTemp != null){
				reverbdelayOut.Value = AudioReverbFilterTemp.reverbDelay;
				ActivateTrigger();
				return;
			}
		}
	}
}
