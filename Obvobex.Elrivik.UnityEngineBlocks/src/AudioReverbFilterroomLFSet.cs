/*
 * Sets roomLF on the AudioReverbFilter from AudioReverbFilterIn to the float in roomLFIn and
 * passes the same filter on through AudioReverbFilterOut; a missing filter fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("roomLF", "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
    [VisualLogicBlockDescription("Sets roomLF (Single) property of AudioReverbFilter")]
	public class AudioReverbFilterroomLFSet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		public Variable roomLFIn;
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
				// For example, roomLFIn holding -500f makes roomLF -500 and AudioReverbFilterOut
				// the same instance; if the cast throws instead, no trigger fires.
				AudioReverbFilterTemp.roomLF = (float)roomLFIn.Value;
				AudioReverbFilterOut.Value = AudioReverbFilterTemp;
				ActivateTrigger();
				return;
			}
		}
	}
}
