/*
 * Writes the float from reverbDelayIn into reverbDelay of the AudioReverbFilter from
 * AudioReverbFilterIn and hands that filter on via AudioReverbFilterOut; with no filter it fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reverbDelay", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets reverbDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbDelaySet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverbDelayIn;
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
			// errorMessage is set only on this path, so after a later successful run it still
			// holds this text.
			if (AudioReverbFilterTemp == null){
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (AudioReverbFilterTemp != null){
				// The cast is unguarded; a throw here skips both the output and the triggers.
				AudioReverbFilterTemp.reverbDelay = (float)reverbDelayIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
