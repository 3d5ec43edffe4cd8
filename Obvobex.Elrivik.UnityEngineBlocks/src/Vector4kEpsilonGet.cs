/*
 * Exposes Vector4.kEpsilon as a block with no entry trigger. Reading the kEpsilon variable invokes
 * the handler named in its ParameterEvents attribute, which returns the constant.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("kEpsilon", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return kEpsilon (Single) field of Vector4")]
    public class Vector4kEpsilonGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate="kEpsilonOut_onGetValue")]
		public Variable kEpsilon;

		public void kEpsilonOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector4.kEpsilon;
		}

    }
}
