/*
 * Reads the rigidbody property of the AudioListener in AudioListenerIn into rigidbodyOut. If the
 * as cast yields null, errorMessage gets "AudioListener is NULL", Error fires and the method
 * returns. Otherwise rigidbodyOut is set and then the no-argument trigger fires. The class is
 * marked Obsolete, so referencing code compiles with a warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioListener")]
	[Obsolete]
	public class AudioListenerrigidbodyGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;	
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
				rigidbodyOut.Value = targetObj.rigidbody;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
