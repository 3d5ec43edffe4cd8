/*
 * Writes collisionDetectionModeIn onto the incoming Rigidbody2D. It then forwards that same body
 * on Rigidbody2DOut, so further Set blocks can be chained to it. A missing body goes to Error
 * without touching the mode input.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Sets collisionDetectionMode (CollisionDetectionMode2D) property of Rigidbody2D")]
	[VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Set")]
	public class Rigidbody2DcollisionDetectionModeSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable collisionDetectionModeIn;
		public Variable Rigidbody2DOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// This is an unboxing cast. If the input is null, or holds a boxed value of an
				// unrelated type, it throws out of In, and neither trigger fires.
				temp_rigidbody2d.collisionDetectionMode = (UnityEngine.CollisionDetectionMode2D)collisionDetectionModeIn.Value;
				// Rigidbody2D is a class, so the output holds the same body, not a copy.
				Rigidbody2DOut.Value = temp_rigidbody2d;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
