/*
 * Applies velocityUpdateModeIn to the velocityUpdateMode of the AudioListener in AudioListenerIn.
 * It then hands the listener on through AudioListenerOut and fires the no-argument trigger. A
 * missing listener sets errorMessage and fires Error before any write.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioListener", ParentName = "AudioListener Set")]
	[VisualLogicBlockDescription("Sets velocityUpdateMode (AudioVelocityUpdateMode) property of AudioListener")]
	public class AudioListenervelocityUpdateModeSet : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable velocityUpdateModeIn;
		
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
				// The unboxing cast throws on null or on any value it cannot unbox to
				// AudioVelocityUpdateMode, so AudioListenerOut is never set in that case.
				targetObj.velocityUpdateMode = (AudioVelocityUpdateMode)velocityUpdateModeIn.Value;
				AudioListenerOut.Value = targetObj;				
				ActivateTrigger();
			}
		}
	}
}
