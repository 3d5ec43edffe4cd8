/*
 * Writes the bool in autorotateToLandscapeRight to Unity's Screen.autorotateToLandscapeRight. It
 * then fires the regular trigger, followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets autorotateToLandscapeRight (Boolean) property of Screen")]
	[VisualLogicBlockAttribute("autorotateToLandscapeRight", "UnityEngine/Screen", ParentName = "Screen Set")]
	public class ScreenautorotateToLandscapeRightSet: LogicBlock {
		public Variable autorotateToLandscapeRight;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The cast happens before the assignment. A failing cast therefore leaves the Screen
			// setting as it was and fires no trigger.
			UnityEngine.Screen.autorotateToLandscapeRight = (bool)this.autorotateToLandscapeRight.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
