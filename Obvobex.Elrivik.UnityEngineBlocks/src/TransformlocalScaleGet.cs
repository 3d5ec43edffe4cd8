/*
 * Reads the scale of the Transform on TransformIn relative to its parent and writes it to
 * localscaleOut. When the input is null, destroyed or not a Transform, In writes a fixed message
 * to errorMessage and fires "Error" instead of producing a value.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("localScale", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return localScale (Vector3) property of Transform")]
    public class TransformlocalScaleGet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable localscaleOut;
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
			// The as cast turns a wrongly typed value into null, which sends it to the same error
			// branch as a missing one.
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
				// The scale is copied into the output as a struct, so later scaling of the
				// Transform does not change the stored value.
				localscaleOut.Value = transformObject.localScale;
				this.ActivateTrigger();			 
			}
  		}
      }
}
