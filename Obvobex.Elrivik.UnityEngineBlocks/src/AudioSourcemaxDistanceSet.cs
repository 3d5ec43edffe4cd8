/*
 * Block that assigns the float in maxDistanceIn to an AudioSource's maxDistance when In fires. It
 * then republishes the same source on AudioSourceOut. A missing source instead sets errorMessage
 * and fires Error without touching any property.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets maxDistance (Single) property of AudioSource")]
	[VisualLogicBlock("maxDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	public class AudioSourcemaxDistanceSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable maxDistanceIn;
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
				// The value is unboxed and must be a float exactly. A boxed double or int such as
				// 500 throws InvalidCastException before the property or the output is written.
				audioSource.maxDistance = (float)maxDistanceIn.Value;
				AudioSourceOut.Value = audioSource;
				ActivateTrigger();
			}
		}		
	}
}
