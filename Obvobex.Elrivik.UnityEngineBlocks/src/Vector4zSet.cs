/*
 * Replaces the z component of a Vector4 input with a float input when triggered, writes the
 * changed vector to Vector4Out and fires its triggers.
 */
using System;
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("z", "Math/Vector4", ParentName = "Vector4 Set")]
    [VisualLogicBlockDescription("Sets z (Single) field of Vector4")]
    public class Vector4zSet: LogicBlock
    {
		public Variable Vector4In;

		public Variable zIn;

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
			// temp_Vector4 is an unboxed copy, so Vector4In keeps its old z; for (1,2,3,4) and z =
			// -5 the output is (1,2,-5,4).
			temp_Vector4.z = (float)zIn.Value; 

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
