/*
 * Copies hfReference from the AudioReverbFilter in AudioReverbFilterIn into hfreferenceOut, or
 * fires Error with a message when the input holds no filter.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hfReference", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return hfReference (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterhfReferenceGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable hfreferenceOut;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			// Both named exits are registered here; In fires Error by name, while the success path
			// uses the parameterless ActivateTrigger call instead of naming Exit.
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
				hfreferenceOut.Value = AudioReverbFilterTemp.hfReference;
				ActivateTrigger();
				return;
			}
		}
	}
}
