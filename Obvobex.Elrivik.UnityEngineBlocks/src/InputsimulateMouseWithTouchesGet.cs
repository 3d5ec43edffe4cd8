/*
 * Exposes Input.simulateMouseWithTouches as a Boolean output read on demand; the matching Set
 * block changes the same static flag, so reads after a set see the new value.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return simulateMouseWithTouches (Boolean) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("simulateMouseWithTouches", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescriptionAttribute("Return simulateMouseWithTouches (Boolean) property of Input")]
	public class InputsimulateMouseWithTouchesGet : LogicBlock
	{
		
		/// <summary>
		/// The handler is found by this string, so keep it equal to the method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "simulateMouseWithTouchesOut_onGetValue")]
		public Variable simulateMouseWithTouches;
		
		public void simulateMouseWithTouchesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Input.simulateMouseWithTouches;
		}
		
		
	}
	
}
