/*
 * Sets the parent-relative rotation of the Transform on TransformIn from the Quaternion on
 * localRotationIn, then forwards the same Transform on TransformOut. A null or non-Transform input
 * writes errorMessage and fires "Error" instead.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("localRotation", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets localRotation (Quaternion) property of Transform")]
    public class TransformlocalRotationSet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable localRotationIn;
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
			// The as cast maps null and wrongly typed values to null, and both report the same
			// message.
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
				// The unboxing cast requires a boxed Quaternion. A null value or a Vector3 of
				// Euler angles throws here, uncaught, so no trigger fires.
				transformObject.localRotation = (UnityEngine.Quaternion)localRotationIn.Value;
				// TransformOut gets the same reference, so later blocks read the rotation that was
				// just applied.
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
  		}
     }
}
