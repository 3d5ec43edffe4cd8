/*
 * Supplies the static TouchScreenKeyboard.visible flag with no triggers. The value is fetched each
 * time the visible variable is queried, through the handler named by string in the attribute.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("visible", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescriptionAttribute("Return visible (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardvisibleGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "visibleOut_onGetValue")]
		public Variable visible;

		/// <summary>
		/// Bound by its name in the attribute above, so both must be renamed together.
		/// </summary>
		public void visibleOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.visible;
		}
	}
}
