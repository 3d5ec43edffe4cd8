/*
 * Reads the velocityUpdateMode of the AudioListener in AudioListenerIn into velocityupdatemodeOut
 * as a boxed AudioVelocityUpdateMode. The block is listed under "AudioListener Get" and has no
 * Obsolete attribute. On a null or wrong-typed input, errorMessage is set, Error fires, and the
 * output keeps its earlier value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioListener", ParentName = "AudioListener Get")]
	[VisualLogicBlockDescription("Return velocityUpdateMode (AudioVelocityUpdateMode) property of AudioListener")]
	public class AudioListenervelocityUpdateModeGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		public Variable velocityupdatemodeOut;	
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
				velocityupdatemodeOut.Value = targetObj.velocityUpdateMode;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
