/*
 * Exposes Screen.autorotateToPortraitUpsideDown as the value of a variable, supplied by the method
 * named in ParameterEvents. The block has no entry trigger and registers no output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return autorotateToPortraitUpsideDown (Boolean) property of Screen")]
	[VisualLogicBlockAttribute("autorotateToPortraitUpsideDown", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenautorotateToPortraitUpsideDownGet : LogicBlock {
		[ParameterEvents(OnGetValueDelegate="autorotateToPortraitUpsideDownOut_onGetValue")]
		public	Variable 	autorotateToPortraitUpsideDown;
	    /// <summary>
	    /// ParameterEvents refers to this method by its string name, so renaming the method means
	    /// changing that string too.
	    /// </summary>
	    public void autorotateToPortraitUpsideDownOut_onGetValue(VariableEventArgs args) { 
	    	args.variableValue = UnityEngine.Screen.autorotateToPortraitUpsideDown;
		}
	}
}
