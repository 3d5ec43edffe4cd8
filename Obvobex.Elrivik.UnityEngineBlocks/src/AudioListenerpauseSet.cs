/*
 * Sets the global AudioListener.pause flag from the pause variable. It then fires the no-argument
 * trigger, followed by the custom triggers that GetUseCustomTriggers turns on.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pause", "UnityEngine/AudioListener", ParentName = "AudioListener Set")]
	[VisualLogicBlockDescription("Sets pause (Boolean) property of AudioListener")]
	public class AudioListenerpauseSet : LogicBlock
	{
		public Variable pause;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// This cast throws before any trigger fires if pause does not hold a boxed bool.
			AudioListener.pause = (Boolean)pause.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
