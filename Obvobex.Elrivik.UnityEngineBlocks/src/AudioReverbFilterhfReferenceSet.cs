/*
 * Sets hfReference on the AudioReverbFilter from AudioReverbFilterIn to the float in hfReferenceIn
 * and passes that filter on through AudioReverbFilterOut; with no filter it fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hfReference", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets hfReference (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterhfReferenceSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable hfReferenceIn;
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
			// A null input and a value of another type both fail the as cast, so each gets the
			// same message and leaves hfReference and the output untouched.
			if (AudioReverbFilterTemp == null){
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (AudioReverbFilterTemp != null){
				AudioReverbFilterTemp.hfReference = (float)hfReferenceIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
