/*
 * Sets the enabled flag of the AudioEchoFilter from AudioEchoFilterIn to the value in enabledIn.
 * It then hands the same filter on through AudioEchoFilterOut and calls ActivateTrigger with no
 * name. An unusable filter input leaves everything unchanged, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("enabled", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Set")]
	[VisualLogicBlockDescriptionAttribute ("Sets enabled (Boolean) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilterenabledSet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Input, typeof(bool),Name="enabled")] public Variable enabledIn;
		public Variable AudioEchoFilterOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.AudioEchoFilter audioEchoFilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			bool isNotNull = audioEchoFilter != null;
			if(!isNotNull)
			{
				{
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			if (isNotNull) 
			{
				// Unboxing requires enabledIn to hold a boxed bool. Null or any other type throws
				// here rather than reaching the Error trigger.
				audioEchoFilter.enabled = (bool)enabledIn.Value;
				// This is the same instance that was just changed, so blocks connected after it
				// act on the updated filter.
				AudioEchoFilterOut.Value = audioEchoFilter;
				ActivateTrigger();
			}

		}
		
	}
}
