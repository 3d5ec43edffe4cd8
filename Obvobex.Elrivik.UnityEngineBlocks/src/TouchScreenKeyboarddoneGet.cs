/*
 * Reads the done flag of a TouchScreenKeyboard instance from TouchScreenKeyboardIn. A non-null
 * instance writes it to doneOut and fires the success trigger. A null or wrong-typed value sets
 * errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("done", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescriptionAttribute("Return done (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboarddoneGet : LogicBlock
	{
		public Variable TouchScreenKeyboardIn;
		public Variable doneOut;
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
			
			// Maps the null test to 1 or 0, so one case always runs and no default branch is
			// needed.
			switch (TouchScreenKeyboard != null ? 1 : 0)
			{
				case 1:
					doneOut.Value = TouchScreenKeyboard.done;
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
