/*
 * Computes the unit-length version of a Vector4 input when triggered and writes it to
 * normalizedOut before firing its triggers.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("normalized", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return normalized (Vector4) property of Vector4")]
	public class Vector4normalizedGet : LogicBlock
	{
		public Variable Vector4In;

		public Variable normalizedOut;

		public override void OnInitializeDefaultData()
	
	{
	   base.RegisterOutputTrigger("Exit");
	}		

	[EntryTrigger]
	public void In()
	{
		Vector4 temp_Vector4 = (Vector4)Vector4In.Value;

        // For (0,3,0,4) the result is (0,0.6,0,0.8); a zero or near-zero input yields the zero
        // vector instead of dividing by zero.
        normalizedOut.Value = temp_Vector4.normalized;
        ActivateTrigger();
        ActivateCustomTriggers();
    }
	public override bool GetUseCustomTriggers()
	{
		return true;
	}

	}
}
