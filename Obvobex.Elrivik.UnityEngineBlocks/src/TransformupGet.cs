/*
 * Reads the world-space up direction of the Transform on TransformIn and writes it to upOut. The
 * value comes from the Transform's current rotation. A null, destroyed or non-Transform input sets
 * errorMessage and fires "Error" instead.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("up", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return up (Vector3) property of Transform")]
    public class TransformupGet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable upOut;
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
			// The as cast turns a wrongly typed value into null, so it is reported just like a
			// missing Transform.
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
				// The Vector3 is a struct copy, so later rotation of the Transform does not update
				// upOut.
				upOut.Value = transformObject.up;
				this.ActivateTrigger();			 
			}
  		}
     }
}
