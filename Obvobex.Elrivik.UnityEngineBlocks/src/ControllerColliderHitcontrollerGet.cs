/*
 * When In fires, this block takes the ControllerColliderHit on ControllerColliderHitIn, writes the
 * CharacterController involved in the hit to controllerOut, and fires the plain trigger. A missing
 * or mistyped input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return controller (CharacterController) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return controller (CharacterController) property of ControllerColliderHit"),
	VisualLogicBlock("controller", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitcontrollerGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		public Variable controllerOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ControllerColliderHit ControllerColliderHit = ControllerColliderHitIn.Value as ControllerColliderHit;
			
			// Null maps to case 0 and a hit object maps to case 1, so exactly one branch runs on
			// each call.
			switch (ControllerColliderHit == null ? 0 : 1)
			{
			case 1:
				controllerOut.Value = ControllerColliderHit.controller;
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
