/*
 * Reports whether the AudioReverbFilter in AudioReverbFilterIn is enabled, writing the flag to
 * enabledOut or firing Error with a message when there is no filter.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete makes the compiler warn wherever the class is used; the enabled it reads is
	/// inherited from Behaviour, which the [Inherited] label in ParentName marks.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("enabled", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of AudioReverbFilter")]
	public class AudioReverbFilterenabledGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter (VariableType.Output, typeof(bool), Name="enabled")]
		public Variable enabledOut;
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
				enabledOut.Value = AudioReverbFilterTemp.enabled;
				ActivateTrigger();
				return;
			}
		}
	}
}
