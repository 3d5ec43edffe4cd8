/*
 * Reads the renderer property of the AudioListener in AudioListenerIn and stores it in
 * rendererOut. The Exit and Error triggers are registered at initialization. In fires Error with
 * errorMessage set when the input is null, is not an AudioListener, or is a destroyed Unity
 * object. Otherwise it writes rendererOut before firing the no-argument trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioListener")]
	[Obsolete]
	public class AudioListenerrendererGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;	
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
				rendererOut.Value = targetObj.renderer;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
