/*
 * Copies the enabled flag of the AudioListener in AudioListenerIn into enabledOut as a boxed
 * Boolean. A null or non-AudioListener input leaves enabledOut untouched, sets errorMessage and
 * fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AudioListener")]
	[Obsolete]
	public class AudioListenerenabledGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(Boolean), Name = "enabled")]
		public Variable enabledOut;	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
	
		[EntryTrigger]
		public void In ()
		{
			bool success = true;
			AudioListener targetObj = AudioListenerIn.Value as AudioListener;
			success = targetObj != null;
			if (!success)
			{
 				errorMessage.Value = "AudioListener is NULL";
 				ActivateTrigger("Error");
 				return;
			}
			if (success == true)
			{
				// success is always true by this point, because the false case returned above. The
				// flag is read fresh each time In runs.
				enabledOut.Value = targetObj.enabled;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
