/*
 * Turns the Transform on TransformIn so that its forward axis points along the Vector3 from
 * forwardIn, then forwards the same Transform on TransformOut. A null or non-Transform input
 * writes errorMessage and fires "Error".
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("forward", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets forward (Vector3) property of Transform")]
    public class TransformforwardSet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable forwardIn;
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
			// The as cast maps both null and wrongly typed inputs to null, and both go to the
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
				// Unity changes the rotation so that forward matches the given direction. The
				// unboxing cast throws, uncaught, if forwardIn is null or not a Vector3, and then
				// no trigger fires.
				transformObject.forward = (UnityEngine.Vector3)forwardIn.Value;
				// The output holds the same Transform reference, so blocks reading TransformOut
				// act on the object that was just turned.
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
		}
 }
}
