/*
 * Block that reads an AudioSource's dopplerLevel into dopplerlevelOut when In fires, then fires
 * the parameterless trigger. With no usable source it sets errorMessage and fires Error, and the
 * output keeps its earlier value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return dopplerLevel (Single) property of AudioSource")]
	[VisualLogicBlock("dopplerLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	public class AudioSourcedopplerLevelGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable dopplerlevelOut;
		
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
			// A destroyed AudioSource compares equal to null under Unity's Object equality. So
			// does a value of another type, which the as-cast turns into null.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				dopplerlevelOut.Value = audioSource.dopplerLevel;
				ActivateTrigger();
			}
		}		
	}
}
