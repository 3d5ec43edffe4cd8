/*
 * Rotates the Transform on TransformIn so that its right axis points along the Vector3 from
 * rightIn, then hands the same Transform to TransformOut. A null or non-Transform input sets
 * errorMessage and fires "Error" without changing anything.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("right", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets right (Vector3) property of Transform")]
    public class TransformrightSet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable rightIn;
			public Variable TransformOut;			   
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
			// Both a null input and a value of another type become null through the as cast, and
			// both go to the error branch.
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
				// Assigning right makes Unity change the rotation. The unboxing cast throws,
				// uncaught, if rightIn is null or not a Vector3, and then no trigger fires.
				transformObject.right = (UnityEngine.Vector3)rightIn.Value;
				// TransformOut carries the same reference, so downstream blocks see the rotated
				// object.
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
  		}
    }
}
