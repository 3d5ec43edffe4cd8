/*
 * Exposes the green component of a Color as an on-demand output, computed from ColorIn whenever
 * gOut is read.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return g (Single) field of Color</summary>
	[VisualLogicBlockDescription("Return g (Single) field of Color"),
	VisualLogicBlock("g", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgGet : LogicBlock
	{
		public Variable ColorIn;
		
		/// <summary>
		/// The handler is named here as a string and must match the method below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "gOutOut_onGetValue")]
		public Variable gOut;
		
		public void gOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color)this.ColorIn.Value).g;
		}
	}
}
