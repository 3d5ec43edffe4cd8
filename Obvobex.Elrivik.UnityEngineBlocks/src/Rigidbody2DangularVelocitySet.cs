/*
 * Sets angularVelocity on the Rigidbody2D from Rigidbody2DIn using the float in angularVelocityIn,
 * then forwards the same body reference on Rigidbody2DOut for chained blocks. Without a body it
 * fills errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets angularVelocity (Single) property of Rigidbody2D")]
	[VisualLogicBlock("angularVelocity", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	public class Rigidbody2DangularVelocitySet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable angularVelocityIn;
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
			rigidbody2D.angularVelocity = (float)angularVelocityIn.Value;
			// The output is assigned only after the property write, so anything triggered next
			// sees the updated velocity on the forwarded body.
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
