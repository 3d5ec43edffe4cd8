/*
 * Replaces the text of a TouchScreenKeyboard instance from TouchScreenKeyboardIn. On success In
 * writes textIn, forwards the same instance through TouchScreenKeyboardOut and fires the success
 * trigger. A null or wrong-typed instance sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Sets text (String) property of TouchScreenKeyboard")]
	[VisualLogicBlockAttribute("text", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	public class TouchScreenKeyboardtextSet : LogicBlock
	{
		public Variable TouchScreenKeyboardIn;
		[Parameter(VariableType.Input, typeof(string), Name="text")]
		public Variable textIn;
		public Variable TouchScreenKeyboardOut;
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
			
			switch (TouchScreenKeyboard != null ? 1 : 0)
			{
				case 1:
					// The string cast lets a null textIn through as null. A value of any other
					// type throws, and no trigger fires.
					TouchScreenKeyboard.text = (string)textIn.Value;
					TouchScreenKeyboardOut.Value = TouchScreenKeyboard;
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
