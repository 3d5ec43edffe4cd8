/*
 * Exposes a Rigidbody2D's velocity, a Vector2, as two visual logic blocks. The getter reads the
 * velocity into an output variable. The setter writes an input Vector2 to the body and then passes
 * the body on. Both first check the incoming component; when it is missing they set a message and
 * fire Error without touching physics.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("velocity", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return velocity (Vector2) property of Rigidbody2D")]
	public class Rigidbody2DvelocityGet : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		public Variable Rigidbody2DIn;
		public Variable velocityOut;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;

		[EntryTrigger()]
		public void In()
		{
			// `as` gives null when the input holds anything other than a Rigidbody2D, so a wrong
			// type is reported the same way as an empty input.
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
				velocityOut.Value = componentInstance.velocity;
				ActivateTrigger();
				return;
			}
		}
	}


	[VisualLogicBlock("velocity", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	[VisualLogicBlockDescription("Sets velocity (Vector2) property of Rigidbody2D")]
	public class Rigidbody2DvelocitySet : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		public Variable Rigidbody2DIn;
		public Variable velocityIn;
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
				// This is an unboxing cast. If velocityIn holds null or a value that is not a
				// Vector2, it throws before the body changes, and the Error trigger is not
				// reached.
				componentInstance.velocity = (Vector2)velocityIn.Value;
				Rigidbody2DOut.Value = componentInstance;
				ActivateTrigger();
				return;
			}
		}
	}
} 
