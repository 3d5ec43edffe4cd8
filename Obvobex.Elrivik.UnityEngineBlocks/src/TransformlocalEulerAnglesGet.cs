/*
 * Reads the Euler angles of the Transform on TransformIn relative to its parent and stores them in
 * localeuleranglesOut. When the input is null, destroyed or not a Transform, In writes "Transform
 * is NULL" to errorMessage and fires "Error" without touching the output.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("localEulerAngles", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return localEulerAngles (Vector3) property of Transform")]
    public class TransformlocalEulerAnglesGet : LogicBlock
    {


			public Variable TransformIn;
	       public Variable localeuleranglesOut;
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
			// The as cast turns a wrongly typed value into null, so it is reported with the same
			// null message.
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
				// A parent-relative value, which differs from eulerAngles whenever the Transform
				// has a rotated parent. The struct is copied, so later changes do not update it.
				localeuleranglesOut.Value = transformObject.localEulerAngles;
				this.ActivateTrigger();			 
			}
  		}
    }
}
