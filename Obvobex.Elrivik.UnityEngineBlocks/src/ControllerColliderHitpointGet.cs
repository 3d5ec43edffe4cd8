/*
 * When In fires, this block writes the contact point of the ControllerColliderHit on
 * ControllerColliderHitIn to pointOut and fires the plain trigger. If the input cast gives null,
 * it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return point (Vector3) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return point (Vector3) property of ControllerColliderHit"),
	VisualLogicBlock("point", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitpointGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		public Variable pointOut;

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
				// This is the impact point in world space.
				pointOut.Value = ControllerColliderHit.point;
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
