/*
 * Writes the float from lFReferenceIn into lFReference of the AudioReverbFilter taken from
 * AudioReverbFilterIn, then puts the same filter on AudioReverbFilterOut; a missing filter fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("lFReference", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets lFReference (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterlFReferenceSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable lFReferenceIn;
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
				// The cast is unguarded: if lFReferenceIn cannot be cast to float, the exception
				// leaves In before the output is set and before any trigger fires.
				AudioReverbFilterTemp.lFReference = (float)lFReferenceIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
