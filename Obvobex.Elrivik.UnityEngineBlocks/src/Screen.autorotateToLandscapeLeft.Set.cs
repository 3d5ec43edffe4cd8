/*
 * Writes the bool in autorotateToLandscapeLeft to Unity's Screen.autorotateToLandscapeLeft. It
 * then fires the regular trigger, followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("autorotateToLandscapeLeft", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescriptionAttribute("Sets autorotateToLandscapeLeft (Boolean) property of Screen")]
	public class ScreenautorotateToLandscapeLeftSet: LogicBlock {
		public Variable autorotateToLandscapeLeft;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The cast happens before the assignment. A failing cast therefore leaves the Screen
			// setting as it was and fires no trigger.
			UnityEngine.Screen.autorotateToLandscapeLeft = (bool)this.autorotateToLandscapeLeft.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
