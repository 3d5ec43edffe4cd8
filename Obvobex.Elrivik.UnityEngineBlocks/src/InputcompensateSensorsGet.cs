/*
 * Exposes Input.compensateSensors as an output value read on demand; the companion Set block
 * writes the same static setting.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return compensateSensors (Boolean) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("compensateSensors", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescriptionAttribute("Return compensateSensors (Boolean) property of Input")]
	public class InputcompensateSensorsGet : LogicBlock
	{
		
		/// <summary>
		/// The delegate name is a string, so it must stay identical to the handler method's name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "compensateSensorsOut_onGetValue")]
		public Variable compensateSensors;
		
		public void compensateSensorsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Input.compensateSensors;
		}
		
		
	}
	
}
