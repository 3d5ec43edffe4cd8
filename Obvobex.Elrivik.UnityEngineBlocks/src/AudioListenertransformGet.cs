/*
 * Reads the transform property of the AudioListener in AudioListenerIn into transformOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioListener")]
	[Obsolete]
	public class AudioListenertransformGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
		public Variable transformOut;	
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
			// A null here covers three cases: an empty input, an input of another type, and a
			// destroyed listener, which Unity's != operator reports as null.
			success = targetObj != null;
			if (!success)
			{
 				errorMessage.Value = "AudioListener is NULL";
 				ActivateTrigger("Error");
 				return;
			}
			if (success == true)
			{
				// The output is written before the trigger, so the blocks fired next read the
				// current transform reference.
				transformOut.Value = targetObj.transform;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
