/*
 * Fetches the constantForce property from the AudioListener in AudioListenerIn and stores it in
 * constantforceOut, whose editor name is "constantForce". OnInitializeDefaultData registers the
 * Exit and Error triggers first. In then takes one of two paths: set the error message and fire
 * Error, or write the output and fire the no-argument trigger. The class is marked Obsolete, so
 * code that references it compiles with a warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioListener")]
	[Obsolete]
	public class AudioListenerconstantForceGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;	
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
				constantforceOut.Value = targetObj.constantForce;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
