/*
 * When In fires, this block reads the GameObject that was hit from the ControllerColliderHit on
 * ControllerColliderHitIn into gameobjectOut and fires the plain trigger. If the input is not a
 * hit object, it writes a message to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return gameObject (GameObject) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ControllerColliderHit"),
	VisualLogicBlock("gameObject", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitgameObjectGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")] 
		public Variable gameobjectOut;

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
				gameobjectOut.Value = ControllerColliderHit.gameObject;
				ActivateTrigger();
				break;
				
			case 0:
				// gameobjectOut keeps whatever value it had before; on this path only errorMessage
				// changes.
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	}
}
