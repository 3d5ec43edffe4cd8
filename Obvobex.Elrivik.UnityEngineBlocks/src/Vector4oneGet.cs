/*
 * Exposes Vector4.one, the vector (1,1,1,1), as a block with no entry trigger. Reading the one
 * variable calls the handler named in its ParameterEvents attribute.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("one", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return one (Vector4) property of Vector4")]
    public class Vector4oneGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate="oneOut_onGetValue")]
		public Variable one;

		public void oneOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector4.one;
		}

    }
}
