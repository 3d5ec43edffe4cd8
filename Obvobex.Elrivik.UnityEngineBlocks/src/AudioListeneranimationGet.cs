/*
 * Reads the animation property of the AudioListener held in AudioListenerIn and publishes it on
 * animationOut. OnInitializeDefaultData registers the Exit and Error triggers that In fires later.
 * If the input check fails, In sets errorMessage and takes Error instead of writing the output.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animation", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of AudioListener")]
	[Obsolete]
	public class AudioListeneranimationGet : LogicBlock
	{
		public Variable AudioListenerIn;
		
		[Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
		public Variable animationOut;	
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
			// The as cast gives null both for an empty value and for any object that is not an
			// AudioListener, so one check covers both cases.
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
				animationOut.Value = targetObj.animation;
			}
			if (success == true)
			{				
				ActivateTrigger();
			}
		}
	}
}
