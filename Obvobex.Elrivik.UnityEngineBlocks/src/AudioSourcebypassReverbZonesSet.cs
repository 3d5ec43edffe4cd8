using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the given flag to the source and passes that same source on, so further set blocks
	/// can be chained after it.
	/// </summary>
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
			UnityEngine.AudioSource __result = AudioSourceIn.Value as UnityEngine.AudioSource;
			// The cast to UnityEngine.Object makes the comparison use Unity's null check, so a
			// destroyed source counts as missing. A value of the wrong type also ends up null
			// after the "as" cast.
			bool __valid_object = (UnityEngine.Object)__result != (UnityEngine.Object)null;
			if (!__valid_object)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (__valid_object)
			{
				// This is an unboxing cast, so the input must hold a bool. Any other boxed type
				// throws here.
				__result.bypassReverbZones = (bool)bypassReverbZonesIn.Value;
				AudioSourceOut.Value = __result;
				ActivateTrigger();
			}
		}		
	}
}
