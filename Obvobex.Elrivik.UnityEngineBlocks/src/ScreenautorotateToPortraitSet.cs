/*
 * When In fires, copies the boolean input into Screen.autorotateToPortrait, then passes control on
 * through both the default trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets autorotateToPortrait (Boolean) property of Screen")]
	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/Screen", ParentName = "Screen Set")]
	public class ScreenautorotateToPortraitSet : LogicBlock
	{
		public Variable autorotateToPortrait;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing needs a boxed bool: null throws NullReferenceException and any other type
			// throws InvalidCastException, both before any trigger fires.
			UnityEngine.Screen.autorotateToPortrait = (bool) autorotateToPortrait.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
