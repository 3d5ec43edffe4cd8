/*
 * Block that copies dopplerLevelIn onto an AudioSource's dopplerLevel when In fires. It then hands
 * the same source to AudioSourceOut so later blocks can keep working on it. A null or destroyed
 * source routes to Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets dopplerLevel (Single) property of AudioSource")]
	[VisualLogicBlock("dopplerLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	public class AudioSourcedopplerLevelSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable dopplerLevelIn;
			public Variable AudioSourceOut;
		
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
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// When Value holds a boxed number, this cast unboxes it and needs an exact float.
				// For example, a boxed int 1 or a double 1.0 throws InvalidCastException instead
				// of converting.
				audioSource.dopplerLevel = (float)dopplerLevelIn.Value;
				AudioSourceOut.Value = audioSource;
				ActivateTrigger();
			}
		}		
	}
}
