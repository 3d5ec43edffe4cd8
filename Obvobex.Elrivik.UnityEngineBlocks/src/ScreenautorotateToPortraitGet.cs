/*
 * Reports Screen.autorotateToPortrait as a pull-style output. Reading the variable runs the method
 * named in the attribute by string, so the string and the method name must stay identical.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return autorotateToPortrait (Boolean) property of Screen")]
	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenautorotateToPortraitGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "autorotateToPortraitOut_onGetValue")]
		public Variable autorotateToPortrait;
		public void autorotateToPortraitOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.autorotateToPortrait;
		}
	}
}
