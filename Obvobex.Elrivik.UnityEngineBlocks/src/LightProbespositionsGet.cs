using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return positions (Vector3[]) property of LightProbes")]
	[VisualLogicBlock("positions", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
	public class LightProbespositionsGet : LogicBlock
	{
		public Variable LightProbesIn;
		public Variable positionsOut;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Because p1 is false only in the first branch, the else-if always holds, so exactly
			// one trigger fires.
			LightProbes p0 = LightProbesIn.Value as LightProbes;
			bool p1 = p0 != null;
			if (!p1)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
			}
			else if (p1)
			{
				// The positions array is read each time the block runs. Nothing is cached between
				// activations.
				positionsOut.Value = p0.positions;
				ActivateTrigger();
			}
		}
	}
}
