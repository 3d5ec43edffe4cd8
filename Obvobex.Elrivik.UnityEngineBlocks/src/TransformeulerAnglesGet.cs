/*
 * Reads the world-space Euler angles of the Transform given on TransformIn and writes them to
 * euleranglesOut. In first checks that the input really is a Transform. If it is not, In writes an
 * error message and fires "Error", and no angles are produced.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("eulerAngles", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return eulerAngles (Vector3) property of Transform")]
    public class TransformeulerAnglesGet : LogicBlock
    {


			public Variable TransformIn;
	      public Variable euleranglesOut;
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
			// The as cast gives null when Value is null or holds some other type, for example a
			// GameObject, so both cases fall into the error branch.
			Transform transformObject = TransformIn.Value as Transform;
			// Transform uses UnityEngine.Object's overloaded ==, so a destroyed Transform also
			// compares equal to null here.
			bool isNotNull = (transformObject != null);
			if (isNotNull == false)
			{
				errorMessage.Value = "Transform is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Vector3 is a struct, so the output receives a snapshot that later rotations of
				// the Transform do not change.
				euleranglesOut.Value = transformObject.eulerAngles;
				this.ActivateTrigger();			 
			}
		}
 }
}
