/*
 * Block that reads maxDistance from an AudioSource into maxdistanceOut when In fires, then fires
 * the parameterless trigger. If the source is missing, it writes errorMessage and fires Error, and
 * the output is left unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return maxDistance (Single) property of AudioSource")]
	[VisualLogicBlock("maxDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	public class AudioSourcemaxDistanceGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable maxdistanceOut;
		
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
			// Null here covers three cases: an empty input, a value that is not an AudioSource
			// (through the as-cast), and a destroyed component (through Unity's Object equality).
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				maxdistanceOut.Value = audioSource.maxDistance;
				ActivateTrigger();
			}
		}		
	}
}
