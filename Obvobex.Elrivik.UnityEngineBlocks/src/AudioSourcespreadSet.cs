/*
 * Block that assigns the float in spreadIn to an AudioSource's spread when In fires. It then
 * passes the same source to AudioSourceOut for the next block. A missing or destroyed source
 * produces an error message and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets spread (Single) property of AudioSource")]
	[VisualLogicBlock("spread", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	public class AudioSourcespreadSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable spreadIn;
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
				// spreadIn is unboxed and must hold a float. A boxed int such as 180 or a double
				// throws InvalidCastException, and AudioSourceOut is then never set.
				audioSource.spread = (float)spreadIn.Value;
				AudioSourceOut.Value = audioSource;
				ActivateTrigger();
			}
		}		
	}
}
