/*
 * Supplies the static TouchScreenKeyboard.area Rect with no triggers. The value is read whenever
 * the area variable is queried, through the handler that the attribute names by string.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Return area (Rect) property of TouchScreenKeyboard")]
	[VisualLogicBlockAttribute("area", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	public class TouchScreenKeyboardareaGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "areaOut_onGetValue")]
		public Variable area;

		/// <summary>
		/// The attribute refers to this method by its name, so the two must be renamed together.
		/// </summary>
		public void areaOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.area;
		}
	}
}
