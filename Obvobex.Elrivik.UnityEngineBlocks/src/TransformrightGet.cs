/*
 * Reads the world-space right direction of the Transform on TransformIn and writes it to rightOut.
 * Unity derives this vector from the current rotation. If the input is null, destroyed or not a
 * Transform, In writes errorMessage and fires "Error" instead.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("right", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return right (Vector3) property of Transform")]
    public class TransformrightGet : LogicBlock
    {


			public Variable TransformIn;

	      public Variable rightOut;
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
			// The as cast makes a value of the wrong type look like null, so it reports the same
			// message as an empty input.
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
				// The Vector3 is copied, so the output does not track later rotation of the
				// Transform.
				rightOut.Value = transformObject.right;
				this.ActivateTrigger();			 
			}
		}
 }
}
