/*
 * Writes the int in sleepTimeout to Unity's Screen.sleepTimeout. It then fires the regular
 * trigger, followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets sleepTimeout (Int32) property of Screen")]
	[VisualLogicBlockAttribute("sleepTimeout", "UnityEngine/Screen", ParentName = "Screen Set")]
	public class ScreensleepTimeoutSet : LogicBlock {
		public Variable sleepTimeout;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			// No range check is applied, so negative values such as SleepTimeout.NeverSleep pass
			// straight to Unity.
			UnityEngine.Screen.sleepTimeout = (int)this.sleepTimeout.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
