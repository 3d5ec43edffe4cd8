/*
 * Writes a Vector3 from eulerAnglesIn into the world-space Euler angles of the Transform on
 * TransformIn, then passes that same Transform on through TransformOut. A missing or non-Transform
 * input writes an error message and fires "Error", and nothing is changed.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("eulerAngles", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets eulerAngles (Vector3) property of Transform")]
    public class TransformeulerAnglesSet : LogicBlock
    {


			public Variable TransformIn;
	      public Variable eulerAnglesIn;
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
			// The as cast turns a null value, or a value of another type, into null, so either one
			// takes the error branch below.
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
				// The unboxing cast throws if the input is null or holds anything other than a
				// Vector3. The exception is not caught here, so neither trigger fires in that
				// case.
				transformObject.eulerAngles = (UnityEngine.Vector3)eulerAnglesIn.Value;
				// The output holds the same Transform reference, not a copy, so downstream blocks
				// see the rotation that was just applied.
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
		}
 }
}
