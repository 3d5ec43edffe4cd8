/*
 * Exposes the alpha component of a Color as an on-demand output: each read of aOut calls
 * aOutOut_onGetValue, which reads ColorIn afresh.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return a (Single) field of Color</summary>
	[VisualLogicBlockDescription("Return a (Single) field of Color"),
	VisualLogicBlock("a", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColoraGet : LogicBlock
	{
		public Variable ColorIn;
		
		[ParameterEvents(OnGetValueDelegate = "aOutOut_onGetValue")]
		public Variable aOut;
		
		public void aOutOut_onGetValue(VariableEventArgs args)
		{
			// Expects ColorIn to hold a Color value.
			args.variableValue = ((Color)this.ColorIn.Value).a;
		}
	}
}
