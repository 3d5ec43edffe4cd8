/*
 * Exposes the x component of a Vector4 input through a block with no entry trigger. Each read of
 * xOut runs the named handler, which unboxes Vector4In afresh, so later changes show on the next
 * read.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("x", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return x (Single) field of Vector4")]
    public class Vector4xGet: LogicBlock
    {
	    public Variable Vector4In;

		[ParameterEvents(OnGetValueDelegate="xOutOut_onGetValue")]
		public Variable xOut;

		public void xOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Vector4)Vector4In.Value).x;
		}

    }
}
