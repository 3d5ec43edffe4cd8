/*
 * Block that reads an AudioSource's spread into spreadOut when In fires, then fires the
 * parameterless trigger. If no usable source is supplied, it sets errorMessage and fires Error,
 * and spreadOut is left as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return spread (Single) property of AudioSource")]
	[VisualLogicBlock("spread", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	public class AudioSourcespreadGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable spreadOut;
		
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
			// A destroyed component and a wrongly typed input both end up null here, through
			// Unity's Object equality and the as-cast.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				spreadOut.Value = audioSource.spread;
				ActivateTrigger();
			}
		}		
	}
}
