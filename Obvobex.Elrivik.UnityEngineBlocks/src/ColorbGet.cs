/*
 * Exposes the blue component of a Color as an on-demand output: each read of bOut calls
 * bOutOut_onGetValue, which the attribute names as a string, and that method reads ColorIn afresh.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return b (Single) field of Color</summary>
	[VisualLogicBlockDescription("Return b (Single) field of Color"),
	VisualLogicBlock("b", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorbGet : LogicBlock
	{
		public Variable ColorIn;
		
		[ParameterEvents(OnGetValueDelegate = "bOutOut_onGetValue")]
		public Variable bOut;
		
		public void bOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color)this.ColorIn.Value).b;
		}
	}
}
