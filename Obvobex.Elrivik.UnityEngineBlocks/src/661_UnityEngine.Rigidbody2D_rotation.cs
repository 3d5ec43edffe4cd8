/*
 * Gets and sets a Rigidbody2D's rotation, a single float, through two visual logic blocks. Each
 * checks the incoming component first and fires Error with a message when it is absent. Otherwise
 * the getter writes the rotation to rotationOut, and the setter writes rotationIn to the body and
 * hands the body on through Rigidbody2DOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("rotation", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return rotation (Single) property of Rigidbody2D")]
	public class Rigidbody2DrotationGet : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		public Variable Rigidbody2DIn;
		public Variable rotationOut;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;

		[EntryTrigger()]
		public void In()
		{
			var componentInstance = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			var isNotNull = (componentInstance != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// rotation is a float, so the output variable receives a boxed float.
				rotationOut.Value = componentInstance.rotation;
				ActivateTrigger();
				return;
			}
		}
	}


	[VisualLogicBlock("rotation", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	[VisualLogicBlockDescription("Sets rotation (Single) property of Rigidbody2D")]
	public class Rigidbody2DrotationSet : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		public Variable Rigidbody2DIn;
		public Variable rotationIn;
		public Variable Rigidbody2DOut;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;

		[EntryTrigger()]
		public void In()
		{
			var componentInstance = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			var isNotNull = (componentInstance != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// (float) on a boxed value only unboxes a float. An input holding a boxed double
				// such as 90.0, or an int such as 90, throws here rather than converting.
				componentInstance.rotation = (float)rotationIn.Value;
				Rigidbody2DOut.Value = componentInstance;
				ActivateTrigger();
				return;
			}
		}
	}
}
