/*
 * Reads the world-space rotation of the Transform on TransformIn and writes it to the Quaternion
 * output named "rotation". A null, destroyed or non-Transform input makes In set errorMessage and
 * fire "Error". A valid input stores the rotation and fires the parameterless trigger.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("rotation", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return rotation (Quaternion) property of Transform")]
    public class TransformrotationGet : LogicBlock
    {


			public Variable TransformIn;
	       /// <summary>
	       /// The attribute declares the output as a Quaternion displayed as "rotation", matching
	       /// the value written by In.
	       /// </summary>
	       [Parameter(VariableType.Output, typeof(UnityEngine.Quaternion), Name="rotation")]
	      public Variable rotationOut;
	        [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	      public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		
		
		[EntryTrigger()]
		public void In()
		{              
			// The as cast yields null for empty or wrongly typed input, and both paths report
			// "Transform is NULL".
			Transform transformObject = TransformIn.Value as Transform;
			bool isNotNull = (transformObject != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "Transform is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// This is the world rotation, which includes the parents' rotations, unlike
				// localRotation. The struct is copied, so later changes do not reach the output.
				rotationOut.Value = transformObject.rotation;
				this.ActivateTrigger();			 
			}
		}
        }
}
