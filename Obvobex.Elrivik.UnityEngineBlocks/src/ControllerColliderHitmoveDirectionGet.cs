/*
 * When In fires, this block writes the moveDirection of the ControllerColliderHit on
 * ControllerColliderHitIn to movedirectionOut and fires the plain trigger. If the input is null or
 * not a ControllerColliderHit, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return moveDirection (Vector3) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return moveDirection (Vector3) property of ControllerColliderHit"),
	VisualLogicBlock("moveDirection", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitmoveDirectionGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		public Variable movedirectionOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ControllerColliderHit ControllerColliderHit = ControllerColliderHitIn.Value as ControllerColliderHit;
			
			switch (ControllerColliderHit == null ? 0 : 1)
			{
			case 1:
				// This is the world-space direction the controller was moving when the collision
				// happened.
				movedirectionOut.Value = ControllerColliderHit.moveDirection;
				ActivateTrigger();
				break;
				
			case 0:
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	}
}
