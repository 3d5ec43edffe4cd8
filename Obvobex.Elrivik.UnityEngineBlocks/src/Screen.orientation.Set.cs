/*
 * Assigns the ScreenOrientation held in orientation to Unity's Screen.orientation. It then fires
 * the regular trigger, followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("orientation", "UnityEngine/Screen", ParentName = "Screen Set")]
	[VisualLogicBlockDescriptionAttribute("Sets orientation (ScreenOrientation) property of Screen")]
	public class ScreenorientationSet: LogicBlock {
		public Variable orientation;
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			// There is no check beyond the cast, so any ScreenOrientation, AutoRotation included,
			// reaches Unity as given.
			UnityEngine.Screen.orientation = (UnityEngine.ScreenOrientation)this.orientation.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}
