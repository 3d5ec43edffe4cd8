/*
 * Moves the Transform on TransformIn to the world-space position taken from the Vector3 input
 * "position", then passes the same Transform on via TransformOut. A null or non-Transform input
 * writes errorMessage and fires "Error", and nothing moves.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("position", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets position (Vector3) property of Transform")]
    public class TransformpositionSet : LogicBlock
    {


			public Variable TransformIn;
	       /// <summary>
	       /// The attribute declares the input as a Vector3 named "position". The cast in In relies
	       /// on the value actually being a boxed Vector3.
	       /// </summary>
	       [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name="position")]
	      public Variable positionIn;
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
			// The as cast turns null and wrongly typed values into null, so both take the error
			// branch.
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
				// The unboxing cast throws if positionIn is null or not a Vector3. Nothing catches
				// it, so neither trigger fires. The position is interpreted in world space.
				transformObject.position = (UnityEngine.Vector3)positionIn.Value;
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
		}
 }
}
