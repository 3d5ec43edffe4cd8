/*
 * Exposes Screen.resolutions as an array output. The named delegate reads the array again each
 * time the resolutions variable is read, with no entry trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return resolutions (Resolution[]) property of Screen")]
	[VisualLogicBlock("resolutions", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenresolutionsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "resolutionsOut_onGetValue")]
		public Variable resolutions;
		public void resolutionsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.resolutions;
		}
	}
}
