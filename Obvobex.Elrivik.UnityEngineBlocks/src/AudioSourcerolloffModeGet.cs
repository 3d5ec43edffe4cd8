/*
 * Block that reads an AudioSource's rolloffMode, an AudioRolloffMode enum value, into
 * rolloffmodeOut when In fires, then fires the parameterless trigger. A missing source fills
 * errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rolloffMode", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return rolloffMode (AudioRolloffMode) property of AudioSource")]
	public class AudioSourcerolloffModeGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable rolloffmodeOut;
		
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
			// Unity's overloaded equality treats a destroyed component as null, and the as-cast
			// makes any non-AudioSource input null. Both cases go to Error.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				rolloffmodeOut.Value = audioSource.rolloffMode;
				ActivateTrigger();
			}
		}		
	}
}
