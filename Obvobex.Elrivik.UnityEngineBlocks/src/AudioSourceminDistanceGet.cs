/*
 * Block that reads minDistance from an AudioSource into mindistanceOut when In fires, then fires
 * the parameterless trigger. A null, destroyed or wrongly typed input leads to errorMessage and
 * the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return minDistance (Single) property of AudioSource")]
	[VisualLogicBlock("minDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	public class AudioSourceminDistanceGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable mindistanceOut;
		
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
			// Checking through UnityEngine.Object lets Unity's equality report a destroyed
			// component as null, so that case never reaches the property read below.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				mindistanceOut.Value = audioSource.minDistance;
				ActivateTrigger();
			}
		}		
	}
}
