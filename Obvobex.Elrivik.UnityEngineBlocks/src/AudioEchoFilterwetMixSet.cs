/*
 * Assigns the float in wetMixIn to the wetMix property of the AudioEchoFilter from
 * AudioEchoFilterIn. It then passes that same filter out through AudioEchoFilterOut and calls
 * ActivateTrigger with no name. An unusable filter sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("wetMix", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Set")]
	[VisualLogicBlockDescriptionAttribute ("Sets wetMix (Single) property of AudioEchoFilter")]
	public class AudioEchoFilterwetMixSet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		public Variable wetMixIn;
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
				// Unboxing needs an exact boxed float: a boxed 0.5f works, but a boxed double 0.5
				// throws InvalidCastException.
				audioEchoFilter.wetMix = (float)wetMixIn.Value;
				// The changed instance itself is output, so blocks connected after this one can
				// chain further settings on it.
				AudioEchoFilterOut.Value = audioEchoFilter;
				ActivateTrigger();
			}

		}
		
	}
}
