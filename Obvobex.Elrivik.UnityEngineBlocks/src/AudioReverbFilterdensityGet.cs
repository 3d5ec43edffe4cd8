/*
 * Copies the density of the AudioReverbFilter in AudioReverbFilterIn into densityOut, or sets an
 * error message and fires Error when there is no filter.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("density", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return density (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdensityGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable densityOut;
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
			// The as cast gives null both when the input is empty and when it holds some other
			// type, so either case sets the message and fires Error rather than throwing.
			var AudioReverbFilterTemp = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if (AudioReverbFilterTemp == null){
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (AudioReverbFilterTemp != null){
				densityOut.Value = AudioReverbFilterTemp.density;
				ActivateTrigger();
				return;
			}
		}
	}
}
