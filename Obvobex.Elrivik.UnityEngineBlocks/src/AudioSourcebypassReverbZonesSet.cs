/*
 * Block that writes a Boolean onto an AudioSource's bypassReverbZones when its In entry trigger
 * fires. It then passes the same source on through AudioSourceOut. If the source is missing, it
 * fills errorMessage and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets bypassReverbZones (Boolean) property of AudioSource")]
	[VisualLogicBlock("bypassReverbZones", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	public class AudioSourcebypassReverbZonesSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable bypassReverbZonesIn;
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
			// The comparison runs through UnityEngine.Object, so Unity's overloaded equality
			// treats a destroyed component as null. An input that is not an AudioSource also
			// arrives here as null, because the as-cast above yields null for it.
			bool isNotNull = (UnityEngine.Object)audioSource != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isNotNull)
			{
				// The cast unboxes, so bypassReverbZonesIn must hold a bool.
				audioSource.bypassReverbZones = (bool)bypassReverbZonesIn.Value;
				AudioSourceOut.Value = audioSource;
				ActivateTrigger();
			}
		}		
	}
}
