/*
 * Rotates the Transform on TransformIn so that its up axis points along the Vector3 from upIn,
 * then forwards the same Transform on TransformOut. If the input is null or not a Transform, In
 * writes errorMessage and fires "Error" without any change.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("up", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets up (Vector3) property of Transform")]
    public class TransformupSet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable upIn;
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
			// The as cast maps null and non-Transform values alike to null, and both go to the
			// error branch.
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
				// Unity changes the rotation so that up matches the given vector. The unboxing
				// cast throws, uncaught, if upIn is null or not a Vector3, and then no trigger
				// fires.
				transformObject.up = (UnityEngine.Vector3)upIn.Value;
				// The same Transform reference goes out, so downstream blocks act on the object
				// that was just rotated.
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
		}
 }
}
