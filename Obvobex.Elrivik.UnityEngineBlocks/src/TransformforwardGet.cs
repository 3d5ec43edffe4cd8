/*
 * Reads the world-space forward direction of the Transform on TransformIn and writes it to
 * forwardOut. If the input is null or not a Transform, In sets errorMessage and fires "Error"
 * instead. Unity derives forward from the current rotation, so the value reflects the rotation at
 * the moment In runs.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("forward", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return forward (Vector3) property of Transform")]
    public class TransformforwardGet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable forwardOut;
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
			// The as cast yields null both for an empty input and for a value of another type.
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
				// The vector is copied into the output because it is a struct, so later rotation
				// does not update it.
				forwardOut.Value = transformObject.forward;
				this.ActivateTrigger();			 
			}
		}
 }
}
