/*
 * Copies lFReference from the AudioReverbFilter in AudioReverbFilterIn into lfreferenceOut, or
 * sets an error message and fires Error when no filter is given.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("lFReference", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return lFReference (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterlFReferenceGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable lfreferenceOut;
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
				// The float is copied by value, so lfreferenceOut holds this reading and does not
				// follow later changes to the filter; it is written before ActivateTrigger so the
				// value is in place when the trigger call runs.
				lfreferenceOut.Value = AudioReverbFilterTemp.lFReference;
				ActivateTrigger();
				return;
			}
		}
	}
}
