/*
 * Moves the Transform on TransformIn to the parent-relative position given by localPositionIn,
 * then publishes that same Transform on TransformOut for chaining. If the input is null or not a
 * Transform, In writes errorMessage and fires "Error", and nothing moves.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("localPosition", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets localPosition (Vector3) property of Transform")]
    public class TransformlocalPositionSet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable localPositionIn;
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
			// The as cast yields null for null input and for any non-Transform value, and both
			// report "Transform is NULL".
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
				// The unboxing cast throws when localPositionIn is null or holds anything other
				// than a Vector3. The exception is not caught, so neither trigger fires. The
				// position is interpreted relative to the parent.
				transformObject.localPosition = (UnityEngine.Vector3)localPositionIn.Value;
				// The same Transform reference goes out, not a copy, so downstream blocks see the
				// moved object.
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
		}
 }
}
