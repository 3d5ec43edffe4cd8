/*
 * Writes the float from angularDragIn onto the angularDrag of the Rigidbody2D in Rigidbody2DIn,
 * then passes that same body out through Rigidbody2DOut. With no body, errorMessage is set and
 * Error fires, and no property is touched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("angularDrag", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	[VisualLogicBlockDescription("Sets angularDrag (Single) property of Rigidbody2D")]
	public class Rigidbody2DangularDragSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable angularDragIn;
		public Variable Rigidbody2DOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		#pragma warning disable 628	
		[EntryTrigger]
		public void In()
		{
			var rigidbody2D = Rigidbody2DIn.Value as Rigidbody2D;
			var isNotNull = rigidbody2D != null;
			if (!isNotNull)
			{
			errorMessage.Value = "Rigidbody2D is NULL";
			ActivateTrigger("Error");
			return;
			}
			else if (isNotNull)
			{
			// The cast is unchecked: a missing or non-float input is not routed to Error the way a
			// missing body is.
			rigidbody2D.angularDrag = (float)angularDragIn.Value;
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
