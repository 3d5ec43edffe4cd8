/*
 * Sets density on the AudioReverbFilter from AudioReverbFilterIn to the value in densityIn and
 * hands the same filter on through AudioReverbFilterOut, so blocks can be chained; without a
 * filter it fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("density", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets density (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterdensitySet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable densityIn;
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
				// If the float cast throws, In exits with neither trigger fired and the output
				// unchanged; on success density is written before the output is set.
				AudioReverbFilterTemp.density = (float)densityIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
