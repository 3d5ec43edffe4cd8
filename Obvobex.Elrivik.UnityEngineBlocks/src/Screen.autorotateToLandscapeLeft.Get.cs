/*
 * Exposes Screen.autorotateToLandscapeLeft as the value of a variable, supplied by the method
 * named in ParameterEvents. The block has no entry trigger and registers no output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("autorotateToLandscapeLeft", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescriptionAttribute("Return autorotateToLandscapeLeft (Boolean) property of Screen")]
	public class ScreenautorotateToLandscapeLeftGet : LogicBlock {
		[ParameterEvents(OnGetValueDelegate="autorotateToLandscapeLeftOut_onGetValue")]
		public	Variable 	autorotateToLandscapeLeft;
	    /// <summary>
	    /// ParameterEvents refers to this method by its string name, so renaming the method means
	    /// changing that string too.
	    /// </summary>
	    public void autorotateToLandscapeLeftOut_onGetValue(VariableEventArgs args) { 
	    	args.variableValue = UnityEngine.Screen.autorotateToLandscapeLeft;
		}
	}
}
