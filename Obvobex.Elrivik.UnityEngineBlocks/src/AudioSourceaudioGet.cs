/*
 * Reads the audio property of the AudioSource passed in and writes it to audioOut.
 * OnInitializeDefaultData registers the Exit and Error triggers; In either reports a null input on
 * Error or sets the output and triggers onward.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// audio (AudioSource) property
	/// </summary>
	[VisualLogicBlock( "audio", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of AudioSource")]
	[Obsolete]
	public class AudioSourceaudioGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name="audio")]
		public Variable audioOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioSource AudioSource = AudioSourceIn.Value as AudioSource;
			bool validation = AudioSource != null;
			if (!validation)
				{
				// The message is set before Error fires so blocks on that path can read it;
				// audioOut is left as it was.
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				audioOut.Value = AudioSource.audio;
				ActivateTrigger();
				}
		}
	}
}
