/*
 * Reads the light property of the AudioListener in AudioListenerIn into lightOut. In checks the
 * input, writes the output, then fires the no-argument trigger. On a null or wrong-typed input it
 * instead sets errorMessage to "AudioListener is NULL" and fires Error, leaving lightOut with its
 * previous value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("light", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return light (Light) property of AudioListener")]
	[Obsolete]
	public class AudioListenerlightGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(Light), Name = "light")]
		public Variable lightOut;	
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
				lightOut.Value = targetObj.light;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
