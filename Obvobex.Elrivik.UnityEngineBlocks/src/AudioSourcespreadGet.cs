using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads spread into spreadOut. On error, this output keeps whatever value it held before.
	/// </summary>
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
			UnityEngine.AudioSource __result = AudioSourceIn.Value as UnityEngine.AudioSource;
			// This is Unity's null check, which treats a destroyed source and a non-AudioSource
			// value the same as null.
			bool __valid_object = (UnityEngine.Object)__result != (UnityEngine.Object)null;
			if (!__valid_object)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (__valid_object)
			{
				// The value is copied into the output when the block runs, not kept live.
				spreadOut.Value = __result.spread;
				ActivateTrigger();
			}
		}		
	}
}
