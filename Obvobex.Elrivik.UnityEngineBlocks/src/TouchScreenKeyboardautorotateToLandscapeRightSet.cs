/*
 * Writes the Boolean input into the static TouchScreenKeyboard.autorotateToLandscapeRight setting
 * on entry, then fires the plain and custom output triggers. The setting is static rather than
 * tied to any instance.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToLandscapeRight", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToLandscapeRight (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeRightSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(bool), Name = "autorotateToLandscapeRight")]
		public Variable autorotateToLandscapeRight;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The cast throws if the input is null or is not a boxed bool.
			UnityEngine.TouchScreenKeyboard.autorotateToLandscapeRight = (bool)autorotateToLandscapeRight.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
}
