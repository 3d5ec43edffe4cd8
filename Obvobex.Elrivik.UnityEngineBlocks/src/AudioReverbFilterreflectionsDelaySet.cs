/*
 * Sets reflectionsDelay on the AudioReverbFilter from AudioReverbFilterIn to the float in
 * reflectionsDelayIn, then outputs that filter through AudioReverbFilterOut for the next block;
 * without a filter it fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reflectionsDelay", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets reflectionsDelay (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreflectionsDelaySet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reflectionsDelayIn;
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
				// The property is written before the output is set, so AudioReverbFilterOut
				// already carries the changed filter; if the float cast throws, neither happens
				// and no trigger fires.
				AudioReverbFilterTemp.reflectionsDelay = (float)reflectionsDelayIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
