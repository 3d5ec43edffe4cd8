/*
 * When In fires, copies the boolean input into Screen.fullScreen, then passes control on through
 * the default trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets fullScreen (Boolean) property of Screen")]
	[VisualLogicBlock("fullScreen", "UnityEngine/Screen", ParentName = "Screen Set")]
	public class ScreenfullScreenSet : LogicBlock
	{
		public Variable fullScreen;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The property is set before the triggers fire. A boxed bool is required, otherwise
			// the cast throws and no trigger fires.
			UnityEngine.Screen.fullScreen = (bool) fullScreen.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
