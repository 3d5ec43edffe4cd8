/*
 * Sets the world-space rotation of the Transform on TransformIn from the Quaternion input
 * "rotation", then passes the same Transform on through TransformOut. A null or non-Transform
 * input writes errorMessage and fires "Error", and the rotation is left unchanged.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("rotation", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets rotation (Quaternion) property of Transform")]
    public class TransformrotationSet : LogicBlock
    {


			public Variable TransformIn;
	       /// <summary>
	       /// Declares the input as a Quaternion named "rotation". The cast in In requires the
	       /// value to be a boxed Quaternion, not Euler angles.
	       /// </summary>
	       [Parameter(VariableType.Input, typeof(UnityEngine.Quaternion), Name="rotation")]
	      public Variable rotationIn;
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
			// The as cast returns null for null input and for values of any other type, and both
			// take the error branch.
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
				// The unboxing cast throws, uncaught, if rotationIn is null or not a Quaternion,
				// so no trigger fires. The value is applied in world space.
				transformObject.rotation = (UnityEngine.Quaternion)rotationIn.Value;
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
		}
 }
}
