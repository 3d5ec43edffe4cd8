/*
 * Exposes the blue byte of a Color32 input as an output value that is computed each time bOut is
 * read; the block registers no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("b", "UnityEngine/Color32", ParentName = "Color32 Get")]
	[VisualLogicBlockDescription("Return b (Byte) field of Color32")]
	public class Color32bGet : LogicBlock
    {
		public Variable	Color32In;
		/// <summary>
		/// The attribute names bOutOut_onGetValue as a string, so renaming that method needs the
		/// same change here.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate="bOutOut_onGetValue" )]
		public Variable	bOut;

		public void bOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).b;
		}
	}
}
