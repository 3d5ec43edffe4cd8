/*
 * Reads the active flag of a TouchScreenKeyboard instance taken from TouchScreenKeyboardIn. A
 * non-null instance writes the flag to activeOut and fires the success trigger. A null or
 * wrong-typed value sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("active", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescriptionAttribute("Return active (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardactiveGet : LogicBlock
	{
		public Variable TouchScreenKeyboardIn;
		public Variable activeOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.TouchScreenKeyboard TouchScreenKeyboard = TouchScreenKeyboardIn.Value as UnityEngine.TouchScreenKeyboard;
			
			// The null test maps to 1 or 0, so exactly one of the two cases runs on every call.
			switch (TouchScreenKeyboard != null ? 1 : 0)
			{
				case 1:
					activeOut.Value = TouchScreenKeyboard.active;
					ActivateTrigger();
					break;
				
				case 0:
					errorMessage.Value = "TouchScreenKeyboard is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
