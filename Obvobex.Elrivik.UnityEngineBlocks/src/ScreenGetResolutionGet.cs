/*
 * Exposes the static Screen.GetResolution value as an output that has no entry trigger. The
 * runtime runs the delegate named in the attribute each time the GetResolution variable is read.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return GetResolution (Resolution[]) property of Screen")]
	[VisualLogicBlock("GetResolution", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenGetResolutionGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "GetResolutionOut_onGetValue")]
		public Variable GetResolution;
		public void GetResolutionOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.GetResolution;
		}
	}
}
