/*
 * Reads the magnitude of a Vector4 input when triggered, writes it to magnitudeOut and fires its
 * triggers.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("magnitude", "Math/Vector4", ParentName = "Vector4 Get")]
	[VisualLogicBlockDescription("Return magnitude (Single) property of Vector4")]
	public class Vector4magnitudeGet : LogicBlock
	{
		public Variable Vector4In;

		public Variable magnitudeOut;

		public override void OnInitializeDefaultData()
	
	{
	   base.RegisterOutputTrigger("Exit");
	}		

	[EntryTrigger]
	public void In()
	{
		Vector4 temp_Vector4 = (Vector4)Vector4In.Value;

        // Magnitude is the square root of the sum of the squared components, so (1,2,2,4) gives 5.
        magnitudeOut.Value = temp_Vector4.magnitude;
        ActivateTrigger();
        ActivateCustomTriggers();
    }
	public override bool GetUseCustomTriggers()
	{
		return true;
	}

	}
}
