/*
 * Reads the positions array of the LightProbes value in LightProbesIn and passes it on through
 * positionsOut, firing the parameterless trigger; a missing input instead sets errorMessage and
 * fires Error.
 */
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
			// Because isNotNull is false only in the first branch, the else-if always holds, so exactly
			// one trigger fires.
			LightProbes lightProbes = LightProbesIn.Value as LightProbes;
			// LightProbes derives from UnityEngine.Object, so this comparison uses Unity's
			// overloaded equality, which also treats a destroyed object as null.
			bool isNotNull = lightProbes != null;
			if (!isNotNull)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				positionsOut.Value = lightProbes.positions;
				ActivateTrigger();
			}
		}
	}
}
