/*
 * Obsolete block that reads the enabled flag of an AudioSource into enabledOut, which the editor
 * shows as "enabled", when In fires. A missing or destroyed source sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AudioSource")]
	[Obsolete]
	public class AudioSourceenabledGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		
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
			// The as-cast gives null for any input that is not an AudioSource. Unity's Object
			// equality also treats a destroyed component as null, so both cases take the Error
			// branch.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				enabledOut.Value = audioSource.enabled;
				ActivateTrigger();
			}
		}		
	}
}
