/*
 * Writes the bool in autorotateToPortraitUpsideDown to Unity's
 * Screen.autorotateToPortraitUpsideDown. It then fires the regular trigger, followed by the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets autorotateToPortraitUpsideDown (Boolean) property of Screen")]
	[VisualLogicBlockAttribute("autorotateToPortraitUpsideDown", "UnityEngine/Screen", ParentName = "Screen Set")]
	public class ScreenautorotateToPortraitUpsideDownSet : LogicBlock {
		public Variable autorotateToPortraitUpsideDown;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The cast happens before the assignment. A failing cast therefore leaves the Screen
			// setting as it was and fires no trigger.
			UnityEngine.Screen.autorotateToPortraitUpsideDown = (bool)this.autorotateToPortraitUpsideDown.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
