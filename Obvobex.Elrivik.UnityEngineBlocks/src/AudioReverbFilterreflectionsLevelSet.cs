/*
 * Sets reflectionsLevel on the AudioReverbFilter from AudioReverbFilterIn to the float in
 * reflectionsLevelIn and passes the same filter on through AudioReverbFilterOut; a missing filter
 * gives an error message and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("reflectionsLevel", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets reflectionsLevel (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterreflectionsLevelSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable reflectionsLevelIn;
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
				// With reflectionsLevelIn holding -100f, reflectionsLevel becomes -100 and
				// AudioReverbFilterOut refers to that same filter, not a copy.
				AudioReverbFilterTemp.reflectionsLevel = (float)reflectionsLevelIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
