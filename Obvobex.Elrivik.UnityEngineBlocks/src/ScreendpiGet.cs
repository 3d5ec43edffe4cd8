/*
 * Supplies Screen.dpi, a float, each time the dpi output is read. The delegate named in the
 * attribute fetches it again on every read.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return dpi (Single) property of Screen")]
	[VisualLogicBlock("dpi", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreendpiGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "dpiOut_onGetValue")]
		public Variable dpi;
		public void dpiOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.dpi;
		}
	}
}
