/*
 * Reads the squared magnitude of a Vector4 input when triggered, writes it to sqrmagnitudeOut and
 * fires its triggers.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("sqrMagnitude", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return sqrMagnitude (Single) property of Vector4")]
	public class Vector4sqrMagnitudeGet : LogicBlock
	{
		public Variable Vector4In;

		public Variable sqrmagnitudeOut;

		public override void OnInitializeDefaultData()
	
	{
	   base.RegisterOutputTrigger("Exit");
	}		

	[EntryTrigger]
	public void In()
	{
		Vector4 temp_Vector4 = (Vector4)Vector4In.Value;

        // This is the sum of the squared components with no square root, so (1,2,2,4) gives 25; it
        // is cheaper than magnitude when only comparing lengths.
        sqrmagnitudeOut.Value = temp_Vector4.sqrMagnitude;
        ActivateTrigger();
        ActivateCustomTriggers();
    }
	public override bool GetUseCustomTriggers()
	{
		return true;
	}

	}
}
