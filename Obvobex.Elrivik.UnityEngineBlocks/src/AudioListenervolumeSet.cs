/*
 * Sets the global AudioListener.volume from the volume variable. It then fires the no-argument
 * trigger and the custom triggers enabled by GetUseCustomTriggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("volume", "UnityEngine/AudioListener", ParentName = "AudioListener Set")]
	[VisualLogicBlockDescription("Sets volume (Single) property of AudioListener")]
	public class AudioListenervolumeSet : LogicBlock
	{
		public Variable volume;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Unboxing needs an exact boxed float: a boxed double 0.5 or a boxed int 1 throws
			// InvalidCastException.
			AudioListener.volume = (Single)volume.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
