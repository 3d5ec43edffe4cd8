/*
 * Exposes the w component of a Vector4 input through a block with no entry trigger. Each read of
 * wOut runs the named handler, which unboxes Vector4In at that moment, so the value read is always
 * current.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("w", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return w (Single) field of Vector4")]
    public class Vector4wGet: LogicBlock
    {
	    public Variable Vector4In;

		[ParameterEvents(OnGetValueDelegate="wOutOut_onGetValue")]
		public Variable wOut;

		public void wOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Vector4)Vector4In.Value).w;
		}

    }
}
