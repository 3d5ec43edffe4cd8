/*
 * Replaces the y component of a Vector4 input with a float input when triggered, writes the
 * changed vector to Vector4Out and fires its triggers.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("y", "Math/Vector4", ParentName = "Vector4 Set")]
    [VisualLogicBlockDescription("Sets y (Single) field of Vector4")]
    public class Vector4ySet: LogicBlock
    {
		public Variable Vector4In;

		public Variable yIn;

		public Variable Vector4Out;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
		   base.RegisterOutputTrigger("Exit");
		}		

		[EntryTrigger]
		public void In()
		{
		    Vector4 temp_Vector4 = (Vector4)Vector4In.Value;
			// temp_Vector4 is an unboxed copy, so Vector4In keeps its old y; for (1,2,3,4) and y =
			// 0 the output is (1,0,3,4).
			temp_Vector4.y = (float)yIn.Value; 

            Vector4Out.Value = temp_Vector4;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

    }
}
