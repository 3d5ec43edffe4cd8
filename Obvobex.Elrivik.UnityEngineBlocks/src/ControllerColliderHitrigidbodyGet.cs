/*
 * When In fires, this block reads the rigidbody of the ControllerColliderHit on
 * ControllerColliderHitIn into rigidbodyOut and fires the plain trigger. If no hit object is
 * present, it writes a message to errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return rigidbody (Rigidbody) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ControllerColliderHit"),
	VisualLogicBlock("rigidbody", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitrigidbodyGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")] 
		public Variable rigidbodyOut;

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
				// This is null when the hit collider has no Rigidbody, and that case still takes
				// the success path. Only a missing hit object fires Error.
				rigidbodyOut.Value = ControllerColliderHit.rigidbody;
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
