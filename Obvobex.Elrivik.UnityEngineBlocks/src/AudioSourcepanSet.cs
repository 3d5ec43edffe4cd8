/*
 * Block that stores the float in panIn into an AudioSource's pan when In fires. It then passes the
 * source on through AudioSourceOut. A missing source yields errorMessage and the Error trigger,
 * and nothing else is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pan", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets pan (Single) property of AudioSource")]
	public class AudioSourcepanSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable panIn;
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
				// This cast unboxes panIn and needs an exact float. A boxed double such as -0.5
				// throws InvalidCastException before anything is written.
				audioSource.pan = (float)panIn.Value;
				AudioSourceOut.Value = audioSource;
				ActivateTrigger();
			}
		}		
	}
}
