/*
 * Block that writes minDistanceIn onto an AudioSource's minDistance when In fires. It then passes
 * the source on through AudioSourceOut so the chain can continue. With no usable source it sets
 * errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets minDistance (Single) property of AudioSource")]
	[VisualLogicBlock("minDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	public class AudioSourceminDistanceSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable minDistanceIn;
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
				// This line unboxes the input, so minDistanceIn must carry a float. A boxed int or
				// double such as 1 throws InvalidCastException here, and AudioSourceOut is then
				// never set.
				audioSource.minDistance = (float)minDistanceIn.Value;
				AudioSourceOut.Value = audioSource;
				ActivateTrigger();
			}
		}		
	}
}
