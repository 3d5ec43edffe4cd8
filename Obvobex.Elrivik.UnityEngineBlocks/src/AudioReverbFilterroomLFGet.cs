/*
 * Copies roomLF from the AudioReverbFilter in AudioReverbFilterIn into roomlfOut, or fires Error
 * with a message when there is no filter to read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("roomLF", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return roomLF (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterroomLFGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable roomlfOut;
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
			// A null input and an object of another type both come out null here, so both take the
			// Error branch.
			var AudioReverbFilterTemp = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (AudioReverbFilterTemp == null){
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (AudioReverbFilterTemp != null){
				roomlfOut.Value = AudioReverbFilterTemp.roomLF;
				ActivateTrigger();
				return;
			}
		}
	}
}
