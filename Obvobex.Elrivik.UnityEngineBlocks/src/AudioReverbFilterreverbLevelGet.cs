/*
 * Copies reverbLevel from the AudioReverbFilter in AudioReverbFilterIn into reverblevelOut, or
 * sets an error message and fires Error when the input holds no filter.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reverbLevel", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return reverbLevel (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbLevelGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverblevelOut;
		[Parameter (VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both exits of this block; In fires only Error by name.
		/// </summary>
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
				// A value copy taken when In runs; reverblevelOut does not track later changes to
				// reverbLevel.
				reverblevelOut.Value = AudioReverbFilterTemp.reverbLevel;
				ActivateTrigger();
				return;
			}
		}
	}
}
