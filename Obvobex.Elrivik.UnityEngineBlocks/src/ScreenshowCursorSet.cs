/*
 * When In fires, copies the boolean input into Screen.showCursor, then passes control on through
 * the default trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets showCursor (Boolean) property of Screen")]
	[VisualLogicBlock("showCursor", "UnityEngine/Screen", ParentName = "Screen Set")]
	public class ScreenshowCursorSet : LogicBlock
	{
		public Variable showCursor;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The property is set before the triggers fire. A null or non-bool input throws here,
			// so nothing downstream runs.
			UnityEngine.Screen.showCursor = (bool) showCursor.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
