using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes priority to the source and passes the same source on for chaining.
	/// </summary>
	[VisualLogicBlock("priority", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets priority (Int32) property of AudioSource")]
	public class AudioSourceprioritySet : Obvobex.Elrivik.Runtime.LogicBlock
	{
			public Variable AudioSourceIn;
			public Variable priorityIn;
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
			// This is Unity's null check, so a destroyed source is reported instead of throwing on
			// the write below.
			bool __valid_object = (UnityEngine.Object)__result != (UnityEngine.Object)null;
			if (!__valid_object)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (__valid_object)
			{
				// This is an unboxing cast, so the input must hold an int exactly. A boxed long,
				// float or short throws here.
				__result.priority = (int)priorityIn.Value;
				AudioSourceOut.Value = __result;
				ActivateTrigger();
			}
		}		
	}
}
