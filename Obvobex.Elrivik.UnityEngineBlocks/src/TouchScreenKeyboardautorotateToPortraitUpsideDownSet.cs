/*
 * Writes the Boolean input into the static TouchScreenKeyboard.autorotateToPortraitUpsideDown
 * setting on entry, then fires the plain and custom output triggers. The setting is static, so it
 * is not tied to any instance.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToPortraitUpsideDown", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets autorotateToPortraitUpsideDown (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitUpsideDownSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(bool), Name = "autorotateToPortraitUpsideDown")]
		public Variable autorotateToPortraitUpsideDown;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The cast throws if the input is null or is not a boxed bool.
			UnityEngine.TouchScreenKeyboard.autorotateToPortraitUpsideDown = (bool)autorotateToPortraitUpsideDown.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
}
