/*
 * Reports Screen.showCursor as a boolean output. It is pulled through the delegate named in the
 * attribute at each read, so no entry trigger is needed.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return showCursor (Boolean) property of Screen")]
	[VisualLogicBlock("showCursor", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenshowCursorGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "showCursorOut_onGetValue")]
		public Variable showCursor;
		public void showCursorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.showCursor;
		}
	}
}
