/*
 * Reads the world-space position of the Transform on TransformIn and writes it to the Vector3
 * output named "position". The Transform is checked first. A null, destroyed or wrongly typed
 * input sets errorMessage and fires "Error", while a valid one stores the position and fires the
 * parameterless trigger.
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;


    [VisualLogicBlock("position", @"UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescription(@"Return position (Vector3) property of Transform")]
    public class TransformpositionGet : LogicBlock
    {


			public Variable TransformIn;
	       /// <summary>
	       /// The attribute declares the output's type as Vector3 and its display name as
	       /// "position", matching the value written by In.
	       /// </summary>
	       [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="position")]
	      public Variable positionOut;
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
			// The as cast yields null for an empty input and for any non-Transform value, and both
			// are reported as "Transform is NULL".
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
				// This is the world position. For a child it includes the parent transforms,
				// unlike localPosition. The struct is copied, so later moves do not alter it.
				positionOut.Value = transformObject.position;
				this.ActivateTrigger();			 
			}
		}
 }
}
