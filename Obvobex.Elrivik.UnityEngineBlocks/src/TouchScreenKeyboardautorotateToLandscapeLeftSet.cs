/*
 * Writes the Boolean input into the static TouchScreenKeyboard.autorotateToLandscapeLeft setting
 * on entry, then fires the plain and custom output triggers. The setting is static, so it is not
 * tied to any instance.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToLandscapeLeft", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToLandscapeLeft (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeLeftSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(bool), Name = "autorotateToLandscapeLeft")]
		public Variable autorotateToLandscapeLeft;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The cast throws if the input is null or is not a boxed bool.
			UnityEngine.TouchScreenKeyboard.autorotateToLandscapeLeft = (bool)autorotateToLandscapeLeft.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
}
