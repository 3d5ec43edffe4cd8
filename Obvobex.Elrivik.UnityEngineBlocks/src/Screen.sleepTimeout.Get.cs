/*
 * Supplies Screen.sleepTimeout as the int value of the sleepTimeout variable, through the getter
 * method named in ParameterEvents. The block has no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return sleepTimeout (Int32) property of Screen")]
	[VisualLogicBlockAttribute("sleepTimeout", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreensleepTimeoutGet : LogicBlock {
		[ParameterEvents(OnGetValueDelegate="sleepTimeoutOut_onGetValue")]
		public	Variable 	sleepTimeout;
	    public void sleepTimeoutOut_onGetValue(VariableEventArgs args) { 
	    	// The string in ParameterEvents must match this method's name.
	    	args.variableValue = UnityEngine.Screen.sleepTimeout;
		}
	}
}
