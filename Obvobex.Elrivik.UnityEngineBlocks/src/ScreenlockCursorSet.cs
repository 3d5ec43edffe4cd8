/*
 * When In fires, copies the boolean input into Screen.lockCursor, then hands control on through
 * the default trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets lockCursor (Boolean) property of Screen")]
	[VisualLogicBlock("lockCursor", "UnityEngine/Screen", ParentName = "Screen Set")]
	public class ScreenlockCursorSet : LogicBlock
	{
		public Variable lockCursor;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Because the assignment comes first, downstream blocks see the new state. A null or
			// non-bool input throws here before any trigger fires.
			UnityEngine.Screen.lockCursor = (bool) lockCursor.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
