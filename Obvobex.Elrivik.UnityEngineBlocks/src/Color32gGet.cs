/*
 * Exposes the green byte of a Color32 input as an output value that is computed each time gOut is
 * read; the block registers no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("g", "UnityEngine/Color32", ParentName = "Color32 Get")]
	[VisualLogicBlockDescription("Return g (Byte) field of Color32")]
	public class Color32gGet : LogicBlock
    {
		public Variable	Color32In;
		/// <summary>
		/// The attribute names gOutOut_onGetValue as a string, so renaming that method needs the
		/// same change here.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate="gOutOut_onGetValue" )]
		public Variable	gOut;

		public void gOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).g;
		}
	}
}
