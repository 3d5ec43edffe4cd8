/*
 * Reads the text of a TouchScreenKeyboard instance from TouchScreenKeyboardIn. A non-null instance
 * writes the text to the string-typed textOut port and fires the success trigger. A null or
 * wrong-typed value sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("text", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescriptionAttribute("Return text (String) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardtextGet : LogicBlock
	{
		public Variable TouchScreenKeyboardIn;
		[Parameter(VariableType.Output, typeof(string), Name="text")]
		public Variable textOut;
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
			
			// The null test becomes 1 or 0, so exactly one case runs; case 1 may still put a null
			// text into textOut.
			switch (TouchScreenKeyboard != null ? 1 : 0)
			{
				case 1:
					textOut.Value = TouchScreenKeyboard.text;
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
