/*
 * Supplies the static TouchScreenKeyboard.hideInput flag without triggers. It is read fresh on
 * each query of the hideInput variable, through the handler named by string in the attribute.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Return hideInput (Boolean) property of TouchScreenKeyboard")]
	[VisualLogicBlockAttribute("hideInput", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	public class TouchScreenKeyboardhideInputGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "hideInputOut_onGetValue")]
		public Variable hideInput;

		/// <summary>
		/// The attribute binds this handler by name, so renaming it needs a matching change there.
		/// </summary>
		public void hideInputOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.hideInput;
		}
	}
}
