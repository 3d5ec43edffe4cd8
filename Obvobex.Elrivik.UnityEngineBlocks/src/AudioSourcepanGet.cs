/*
 * Block that reads an AudioSource's pan into panOut when In fires, then fires the parameterless
 * trigger. A source that is null, destroyed or of another type sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return pan (Single) property of AudioSource")]
	[VisualLogicBlock("pan", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	public class AudioSourcepanGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable panOut;
		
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
			// Casting both sides to UnityEngine.Object selects Unity's equality operator, which
			// also reports a destroyed component as null.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				panOut.Value = audioSource.pan;
				ActivateTrigger();
			}
		}		
	}
}
