/*
 * Block that copies an AudioSource's mute flag into muteOut when In fires, then fires the
 * parameterless trigger. A missing or destroyed source sets errorMessage and fires Error, and
 * muteOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mute", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return mute (Boolean) property of AudioSource")]
	public class AudioSourcemuteGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable muteOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.AudioSource audioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
			// An input of the wrong type becomes null through the as-cast, and Unity's overloaded
			// equality makes a destroyed component null too.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				muteOut.Value = audioSource.mute;
				ActivateTrigger();
			}
		}		
	}
}
