/*
 * Exposes the red component of a Color as an on-demand output. No trigger runs it; instead, each
 * read of rOut calls rOutOut_onGetValue with the current ColorIn.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return r (Single) field of Color</summary>
	[VisualLogicBlockDescription("Return r (Single) field of Color"),
	VisualLogicBlock("r", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorrGet : LogicBlock
	{
		public Variable ColorIn;
		
		[ParameterEvents(OnGetValueDelegate = "rOutOut_onGetValue")]
		public Variable rOut;
		
		public void rOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color)this.ColorIn.Value).r;
		}
	}
}
