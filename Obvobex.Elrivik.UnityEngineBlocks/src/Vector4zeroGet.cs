/*
 * Exposes Vector4.zero, the vector (0,0,0,0), as a block with no entry trigger. Reading the zero
 * variable calls the handler named in its ParameterEvents attribute.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("zero", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return zero (Vector4) property of Vector4")]
    public class Vector4zeroGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate="zeroOut_onGetValue")]
		public Variable zero;

		public void zeroOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector4.zero;
		}

    }
}
