/*
 * Reads the position of the Transform on TransformIn relative to its parent and writes it to
 * localpositionOut. In fires "Error" with a fixed message when the input is null, destroyed or of
 * another type. Otherwise it stores the value and fires the parameterless trigger.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("localPosition", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return localPosition (Vector3) property of Transform")]
    public class TransformlocalPositionGet : LogicBlock
    {


			public Variable TransformIn;

	      public Variable localpositionOut;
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
			// The as cast turns a value of the wrong type into null, so it takes the same error
			// path as an empty input.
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
				// This is the parent-relative position. Without a parent it equals the world
				// position. The Vector3 is copied, so it will not follow later moves.
				localpositionOut.Value = transformObject.localPosition;
				this.ActivateTrigger();			 
			}
  		}
    }
}
