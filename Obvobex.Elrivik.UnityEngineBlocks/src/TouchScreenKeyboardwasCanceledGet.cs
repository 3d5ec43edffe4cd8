/*
 * Reads the wasCanceled flag of a TouchScreenKeyboard instance from TouchScreenKeyboardIn. A
 * non-null instance writes it to wascanceledOut and fires the success trigger. A null or
 * wrong-typed value sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("wasCanceled", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescriptionAttribute("Return wasCanceled (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardwasCanceledGet : LogicBlock
	{
		public Variable TouchScreenKeyboardIn;
		public Variable wascanceledOut;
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
			
			// The null test maps to 1 or 0, so exactly one case runs per call.
			switch (TouchScreenKeyboard != null ? 1 : 0)
			{
				case 1:
					wascanceledOut.Value = TouchScreenKeyboard.wasCanceled;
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
