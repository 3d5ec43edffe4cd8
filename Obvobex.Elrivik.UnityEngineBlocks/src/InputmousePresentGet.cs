/*
 * Exposes Input.mousePresent, whether a mouse device is detected, as a Boolean output computed at
 * the moment it is requested.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return mousePresent (Boolean) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("mousePresent", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescriptionAttribute("Return mousePresent (Boolean) property of Input")]
	public class InputmousePresentGet : LogicBlock
	{
		
		/// <summary>
		/// Links the field to the handler by name; renaming the method requires updating this
		/// string.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "mousePresentOut_onGetValue")]
		public Variable mousePresent;
		
		public void mousePresentOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Input.mousePresent;
		}
		
		
	}
	
}
