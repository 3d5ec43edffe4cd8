/*
 * Writes enabledIn onto the enabled property of the AudioListener in AudioListenerIn. It then
 * passes the same listener out through AudioListenerOut so a following block can chain on it. A
 * missing listener sets errorMessage and fires Error without changing anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioListener")]
	[Obsolete]
	public class AudioListenerenabledSet : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.In, typeof(Boolean), Name = "enabled")]
		public Variable enabledIn;
		
		public Variable AudioListenerOut;	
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
				// The unboxing cast throws if enabledIn holds null or anything other than a boxed
				// bool. It runs only after the listener has passed the null check.
				targetObj.enabled = (Boolean)enabledIn.Value;
				AudioListenerOut.Value = targetObj;				
				ActivateTrigger();
			}
		}
	}
}
