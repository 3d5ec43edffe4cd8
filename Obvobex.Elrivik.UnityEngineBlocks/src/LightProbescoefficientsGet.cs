/*
 * Reads the coefficients array from a LightProbes input and fires the parameterless trigger, or
 * writes an error message and fires Error when no LightProbes arrives.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return coefficients (Single[]) property of LightProbes")]
	[VisualLogicBlock("coefficients", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
	public class LightProbescoefficientsGet : LogicBlock
	{
		public Variable LightProbesIn;
		public Variable coefficientsOut;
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
			// The as cast yields null both for a null input and for a value of another type, so
			// both cases take the Error path with the same message.
			LightProbes lightProbes = LightProbesIn.Value as LightProbes;
			bool isNotNull = lightProbes != null;
			if (!isNotNull)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				coefficientsOut.Value = lightProbes.coefficients;
				ActivateTrigger();
			}
		}
	}
}
