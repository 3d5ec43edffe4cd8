/*
 * Exposes the red byte of a Color32 input as an output value that is computed each time rOut is
 * read; the block registers no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("r", "UnityEngine/Color32", ParentName = "Color32 Get")]
	[VisualLogicBlockDescription("Return r (Byte) field of Color32")]
	public class Color32rGet : LogicBlock
    {
		public Variable	Color32In;
		/// <summary>
		/// The attribute names rOutOut_onGetValue as a string, so renaming that method needs the
		/// same change here.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate="rOutOut_onGetValue" )]
		public Variable	rOut;

		public void rOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).r;
		}
	}
}
