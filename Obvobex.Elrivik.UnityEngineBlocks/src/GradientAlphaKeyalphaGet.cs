/*
 * Exposes the alpha of a GradientAlphaKey as a value that is computed on each read of alphaOut. It
 * has no entry trigger and no registered outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return alpha (Single) field of GradientAlphaKey")]
	[VisualLogicBlock("alpha", "UnityEngine/GradientAlphaKey", ParentName = "GradientAlphaKey Get")]
	public class GradientAlphaKeyalphaGet : LogicBlock
	{
		public Variable GradientAlphaKeyIn;

		/// <summary>
		/// The string here names the method below, so renaming either one without the other breaks
		/// the link.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "alphaOutOut_onGetValue")] 
		public Variable alphaOut;

		public void alphaOutOut_onGetValue(VariableEventArgs args)
		{
			// Unboxes the input at read time. A null or non-GradientAlphaKey input throws inside
			// the read.
			args.variableValue = ((GradientAlphaKey)GradientAlphaKeyIn.Value).alpha;
		}
	}
}
