/*
 * Supplies the static TouchScreenKeyboard.isSupported flag with no triggers. It is read each time
 * the isSupported variable is queried, through the handler the attribute names by string.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Return isSupported (Boolean) property of TouchScreenKeyboard")]
	[VisualLogicBlockAttribute("isSupported", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	public class TouchScreenKeyboardisSupportedGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "isSupportedOut_onGetValue")]
		public Variable isSupported;

		/// <summary>
		/// The attribute refers to this method by its name, so both must change together.
		/// </summary>
		public void isSupportedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.isSupported;
		}
	}
}
