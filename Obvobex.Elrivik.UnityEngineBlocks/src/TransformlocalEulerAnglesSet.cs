/*
 * Writes the Vector3 from localEulerAnglesIn as the parent-relative Euler angles of the Transform
 * on TransformIn, then hands the same Transform to TransformOut. A null or non-Transform input
 * sets errorMessage and fires "Error", and nothing is modified.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("localEulerAngles", @"UnityEngine/Transform", ParentName = "Transform Set")]
    [VisualLogicBlockDescription(@"Sets localEulerAngles (Vector3) property of Transform")]
    public class TransformlocalEulerAnglesSet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable localEulerAnglesIn;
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
			// The as cast gives null for empty or wrongly typed input, which sends both to the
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
				// The unboxing cast throws if localEulerAnglesIn is null or holds a type other
				// than Vector3. Nothing catches it, so no trigger fires. The angles are applied
				// relative to the parent, not in world space.
				transformObject.localEulerAngles = (UnityEngine.Vector3)localEulerAnglesIn.Value;
				// The same Transform reference is passed on, so downstream blocks observe the new
				// local rotation.
				TransformOut.Value = transformObject;
				this.ActivateTrigger();			 
			}
		}
 }
}
