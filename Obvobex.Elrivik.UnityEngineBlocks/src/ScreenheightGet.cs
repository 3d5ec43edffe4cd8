/*
 * Supplies Screen.height as an int output. The Parameter attribute declares the output's
 * direction, type and label, and the delegate fills in the value each time it is read.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return height (Int32) property of Screen")]
	[VisualLogicBlock("height", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenheightGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(int), Name = "height")]
		[ParameterEvents(OnGetValueDelegate = "heightOut_onGetValue")]
		public Variable height;
		public void heightOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.height;
		}
	}
}
