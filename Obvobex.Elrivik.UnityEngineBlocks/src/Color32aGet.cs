/*
 * Exposes the alpha byte of a Color32 input as an output value that is computed each time aOut is
 * read; the block registers no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("a", "UnityEngine/Color32", ParentName = "Color32 Get")]
	[VisualLogicBlockDescription("Return a (Byte) field of Color32")]
	public class Color32aGet : LogicBlock
    {
		public Variable	Color32In;
		/// <summary>
		/// The attribute names aOutOut_onGetValue as a string, so renaming that method needs the
		/// same change here.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate="aOutOut_onGetValue" )]
		public Variable	aOut;

		public void aOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).a;
		}
	}
}
