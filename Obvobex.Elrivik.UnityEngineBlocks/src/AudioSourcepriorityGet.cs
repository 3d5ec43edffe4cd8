/*
 * Block that reads an AudioSource's integer priority into priorityOut when In fires, then fires
 * the parameterless trigger. If the source is missing, it sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("priority", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return priority (Int32) property of AudioSource")]
	public class AudioSourcepriorityGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable priorityOut;
		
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
			// A destroyed AudioSource counts as null under Unity's Object equality. A
			// non-AudioSource input is already null from the as-cast.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				priorityOut.Value = audioSource.priority;
				ActivateTrigger();
			}
		}		
	}
}
