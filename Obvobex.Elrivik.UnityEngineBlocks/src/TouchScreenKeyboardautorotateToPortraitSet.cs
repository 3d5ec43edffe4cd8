/*
 * Writes the Boolean input into the static TouchScreenKeyboard.autorotateToPortrait setting on
 * entry, then fires the plain and custom output triggers. The setting is static rather than tied
 * to any instance.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToPortrait (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(bool), Name = "autorotateToPortrait")]
		public Variable autorotateToPortrait;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The cast throws if the input is null or is not a boxed bool.
			UnityEngine.TouchScreenKeyboard.autorotateToPortrait = (bool)autorotateToPortrait.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
}
