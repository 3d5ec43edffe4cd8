/*
 * Reports Screen.fullScreen as a boolean output. The value is pulled on demand through the
 * delegate named in the attribute, so no entry trigger or exit trigger is involved.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return fullScreen (Boolean) property of Screen")]
	[VisualLogicBlock("fullScreen", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenfullScreenGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "fullScreenOut_onGetValue")]
		public Variable fullScreen;
		public void fullScreenOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.fullScreen;
		}
	}
}
