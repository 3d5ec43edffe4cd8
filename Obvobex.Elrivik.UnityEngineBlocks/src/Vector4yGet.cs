/*
 * Exposes the y component of a Vector4 input through a block with no entry trigger. Each read of
 * yOut runs the named handler, which unboxes Vector4In then, and throws if it holds no Vector4.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("y", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return y (Single) field of Vector4")]
    public class Vector4yGet: LogicBlock
    {
	    public Variable Vector4In;

		[ParameterEvents(OnGetValueDelegate="yOutOut_onGetValue")]
		public Variable yOut;

		public void yOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Vector4)Vector4In.Value).y;
		}

    }
}
