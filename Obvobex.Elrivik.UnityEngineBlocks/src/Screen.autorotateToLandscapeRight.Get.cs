/*
 * Exposes Screen.autorotateToLandscapeRight as the value of a variable, supplied by the method
 * named in ParameterEvents. The block has no entry trigger and registers no output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("autorotateToLandscapeRight", "UnityEngine/Screen", ParentName = "Screen Get")]
	[VisualLogicBlockDescriptionAttribute("Return autorotateToLandscapeRight (Boolean) property of Screen")]
	public class ScreenautorotateToLandscapeRightGet : LogicBlock {
		[ParameterEvents(OnGetValueDelegate="autorotateToLandscapeRightOut_onGetValue")]
		public	Variable 	autorotateToLandscapeRight;
	    /// <summary>
	    /// ParameterEvents refers to this method by its string name, so renaming the method means
	    /// changing that string too.
	    /// </summary>
	    public void autorotateToLandscapeRightOut_onGetValue(VariableEventArgs args) { 
	    	args.variableValue = UnityEngine.Screen.autorotateToLandscapeRight;
		}
	}
}
