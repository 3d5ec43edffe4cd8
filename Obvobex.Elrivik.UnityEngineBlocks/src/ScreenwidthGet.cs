/*
 * Supplies Screen.width as an int output. The Parameter attribute declares the output's direction,
 * type and label, and the delegate reads the live value each time.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return width (Int32) property of Screen")]
	[VisualLogicBlock("width", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenwidthGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "widthOut_onGetValue")]
		[Parameter(VariableType.Out, typeof(int), Name = "width")]
		public Variable width;
		public void widthOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.width;
		}
	}
}
