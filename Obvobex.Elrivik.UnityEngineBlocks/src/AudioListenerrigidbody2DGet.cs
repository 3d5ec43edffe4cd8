/*
 * Reads the rigidbody2D property of the AudioListener in AudioListenerIn into rigidbody2dOut,
 * which the editor shows as "rigidbody2D". It has no Obsolete attribute, so referencing it gives
 * no compiler warning. A null or wrong-typed input sets errorMessage and fires Error rather than
 * the no-argument trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody2D", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of AudioListener")]
	public class AudioListenerrigidbody2DGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;	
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
				rigidbody2dOut.Value = targetObj.rigidbody2D;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
