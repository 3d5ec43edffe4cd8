/*
 * Exposes Screen.currentResolution without an entry trigger. Reading the currentResolution
 * variable runs the named delegate, which stores the live value in the event arguments, so each
 * read can return a different value.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return currentResolution (Resolution) property of Screen")]
	[VisualLogicBlock("currentResolution", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreencurrentResolutionGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "currentResolutionOut_onGetValue")]
		public Variable currentResolution;
		public void currentResolutionOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.currentResolution;
		}
	}
}
