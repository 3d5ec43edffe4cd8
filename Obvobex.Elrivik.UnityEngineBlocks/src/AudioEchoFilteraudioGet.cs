/*
 * Copies the audio property of the AudioEchoFilter in AudioEchoFilterIn into audioOut and calls
 * ActivateTrigger with no name. When no usable filter is supplied, it sets errorMessage and fires
 * Error instead, and audioOut is not written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("audio", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return audio (AudioSource) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilteraudioGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.AudioSource),Name="audio")] public Variable audioOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.AudioEchoFilter audioEchoFilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			bool isNotNull = audioEchoFilter != null;
			if(!isNotNull)
			{
				{
					// The message is stored before Error is activated, so errorMessage already
					// holds it when that trigger fires.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			if (isNotNull) 
			{
				audioOut.Value = audioEchoFilter.audio;
				ActivateTrigger();
			}

		}
		
	}
}
