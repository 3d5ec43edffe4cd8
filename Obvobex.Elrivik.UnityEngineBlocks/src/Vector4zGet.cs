/*
 * Exposes the z component of a Vector4 input through a block with no entry trigger. Each read of
 * zOut runs the named handler, which unboxes Vector4In at that moment rather than caching it.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("z", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return z (Single) field of Vector4")]
    public class Vector4zGet: LogicBlock
    {
	    public Variable Vector4In;

		[ParameterEvents(OnGetValueDelegate="zOutOut_onGetValue")]
		public Variable zOut;

		public void zOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Vector4)Vector4In.Value).z;
		}

    }
}
