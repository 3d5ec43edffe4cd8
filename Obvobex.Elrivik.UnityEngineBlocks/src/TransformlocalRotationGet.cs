/*
 * Reads the parent-relative rotation of the Transform on TransformIn as a Quaternion and writes it
 * to localrotationOut. A null, destroyed or wrongly typed input makes In set errorMessage and fire
 * "Error", and the output is left as it was.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("localRotation", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return localRotation (Quaternion) property of Transform")]
    public class TransformlocalRotationGet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable localrotationOut;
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
			// The as cast gives null for an empty input and for a value of another type, so both
			// take the error branch.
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
				// This is the rotation relative to the parent, not the world rotation. Quaternion
				// is a struct, so the output is a snapshot that later changes do not update.
				localrotationOut.Value = transformObject.localRotation;
				this.ActivateTrigger();			 
			}
  		}
      }
}
