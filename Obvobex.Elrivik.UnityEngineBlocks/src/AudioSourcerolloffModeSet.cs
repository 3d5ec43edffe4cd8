/*
 * Block that sets an AudioSource's rolloffMode from rolloffModeIn when In fires. It then forwards
 * the source on AudioSourceOut so the chain can continue. A null or destroyed source sets
 * errorMessage and fires Error, and the mode stays unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rolloffMode", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets rolloffMode (AudioRolloffMode) property of AudioSource")]
	public class AudioSourcerolloffModeSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable rolloffModeIn;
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
				// Unboxing to an enum succeeds when the boxed value is an AudioRolloffMode or an
				// int, because the underlying type matches. Other types, such as a string or a
				// long, throw InvalidCastException.
				audioSource.rolloffMode = (UnityEngine.AudioRolloffMode)rolloffModeIn.Value;
				AudioSourceOut.Value = audioSource;
				ActivateTrigger();
			}
		}		
	}
}
