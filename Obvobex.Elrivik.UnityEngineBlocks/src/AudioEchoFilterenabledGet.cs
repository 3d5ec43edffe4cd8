/*
 * Outputs whether the AudioEchoFilter in AudioEchoFilterIn is enabled by writing its enabled flag
 * to enabledOut, then calls ActivateTrigger with no name. A null, wrongly typed or destroyed input
 * instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("enabled", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return enabled (Boolean) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilterenabledGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(bool),Name="enabled")] public Variable enabledOut;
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
				// The bool is boxed into enabledOut, so a block reading it must unbox it as bool.
				enabledOut.Value = audioEchoFilter.enabled;
				ActivateTrigger();
			}

		}
		
	}
}
