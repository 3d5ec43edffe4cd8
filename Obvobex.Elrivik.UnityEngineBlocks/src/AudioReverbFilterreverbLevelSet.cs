/*
 * Sets reverbLevel on the AudioReverbFilter from AudioReverbFilterIn to the float in
 * reverbLevelIn, then passes that same filter on through AudioReverbFilterOut; a missing filter
 * fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reverbLevel", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets reverbLevel (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreverbLevelSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reverbLevelIn;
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
				// Written before the output is set, so the filter on AudioReverbFilterOut already
				// has the new reverbLevel; a failing float cast leaves In with no trigger fired.
				AudioReverbFilterTemp.reverbLevel = (float)reverbLevelIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
