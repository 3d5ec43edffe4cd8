/*
 * Reads the camera property of the AudioListener in AudioListenerIn into cameraOut, or reports
 * "AudioListener is NULL" through errorMessage and the Error trigger. The output is assigned
 * before the success trigger fires, so blocks run from that trigger see the new value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of AudioListener")]
	[Obsolete]
	public class AudioListenercameraGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		public Variable cameraOut;	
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
			// Unity's overloaded != also treats a destroyed listener as null, so a destroyed
			// listener takes the Error path too.
			success = targetObj != null;
			if (!success)
			{
 				errorMessage.Value = "AudioListener is NULL";
 				ActivateTrigger("Error");
 				return;
			}
			if (success == true)
			{
				cameraOut.Value = targetObj.camera;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
