/*
 * Writes the static TouchScreenKeyboard.hideInput flag from the hideInput input, then fires the
 * success trigger and any custom triggers. No instance or Error trigger is involved.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("hideInput", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideInput (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardhideInputSet : LogicBlock
	{
		public Variable hideInput;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null hideInput value makes the unbox throw before any trigger fires.
			UnityEngine.TouchScreenKeyboard.hideInput = (bool)hideInput.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true is what enables the custom triggers that In activates.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
