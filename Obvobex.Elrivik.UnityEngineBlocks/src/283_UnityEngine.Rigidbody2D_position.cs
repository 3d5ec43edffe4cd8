/*
 * Gets and sets the physics position of a Rigidbody2D, as a Vector2, through two visual logic
 * blocks. The setter assigns the input position to the body and then puts the same body on
 * Rigidbody2DOut, so a following block can keep working on it. Both blocks stop at the Error
 * trigger with a message when the input is not a live Rigidbody2D.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("position", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return position (Vector2) property of Rigidbody2D")]
	public class Rigidbody2DpositionGet : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		public Variable Rigidbody2DIn;
		public Variable positionOut;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;

		[EntryTrigger()]
		public void In()
		{
			var componentInstance = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
			// The second check is isNotNull, which the early return has already guaranteed.
			var isNotNull = (componentInstance != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				positionOut.Value = componentInstance.position;
				ActivateTrigger();
				return;
			}
		}
	}


	[VisualLogicBlock("position", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	[VisualLogicBlockDescription("Sets position (Vector2) property of Rigidbody2D")]
	public class Rigidbody2DpositionSet : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		public Variable Rigidbody2DIn;
		public Variable positionIn;
		/// <summary>
		/// Set only on success; on the Error path it keeps whatever it held before.
		/// </summary>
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
				// This is an unboxing cast: a null or non-Vector2 input throws here, before
				// Rigidbody2DOut is written, instead of leading to Error.
				componentInstance.position = (Vector2)positionIn.Value;
				Rigidbody2DOut.Value = componentInstance;
				ActivateTrigger();
				return;
			}
		}
	}
} 
