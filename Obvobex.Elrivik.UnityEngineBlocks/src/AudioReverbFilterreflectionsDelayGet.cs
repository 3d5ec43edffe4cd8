/*
 * Copies reflectionsDelay from the AudioReverbFilter in AudioReverbFilterIn into
 * reflectionsdelayOut; an empty or wrongly typed input instead sets the message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reflectionsDelay", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return reflectionsDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreflectionsDelayGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reflectionsdelayOut;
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
			// This branch never touches reflectionsdelayOut, so it keeps whatever value it held
			// before, and errorMessage is written only here.
			if (AudioReverbFilterTemp == null){
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (AudioReverbFilterTemp != null){
				reflectionsdelayOut.Value = AudioReverbFilterTemp.reflectionsDelay;
				ActivateTrigger();
				return;
			}
		}
	}
}
