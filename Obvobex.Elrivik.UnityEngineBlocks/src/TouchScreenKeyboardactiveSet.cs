/*
 * Sets the active flag on a TouchScreenKeyboard instance from TouchScreenKeyboardIn. On success In
 * assigns activeIn, passes the same instance on through TouchScreenKeyboardOut and fires the
 * success trigger. A null or wrong-typed instance sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("active", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescriptionAttribute("Sets active (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardactiveSet : LogicBlock
	{
		public Variable TouchScreenKeyboardIn;
		public Variable activeIn;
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
					// A null activeIn value makes the unbox throw, leaving no output set and no
					// trigger fired.
					TouchScreenKeyboard.active = (bool)activeIn.Value;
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
