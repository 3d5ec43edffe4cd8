/*
 * Reads a Rigidbody2D's angular velocity, a float, into an output variable as a visual logic
 * block; a missing or wrongly typed input instead sets the error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("angularVelocity", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return angularVelocity (Single) property of Rigidbody2D")]
	public class Rigidbody2DangularVelocityGet : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		public Variable Rigidbody2DIn;
		public Variable angularvelocityOut;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;

		[EntryTrigger()]
		public void In()
		{
			var componentInstance = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			// Unity's overloaded comparison also treats a destroyed component as null, so a body
			// that has been destroyed takes the Error path.
			var isNotNull = (componentInstance != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				angularvelocityOut.Value = componentInstance.angularVelocity;
				ActivateTrigger();
				return;
			}
		}
	}
} 
