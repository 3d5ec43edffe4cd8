/*
 * When In fires, this block writes the moveLength of the ControllerColliderHit on
 * ControllerColliderHitIn to movelengthOut and fires the plain trigger. A null or mistyped input
 * sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return moveLength (Single) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return moveLength (Single) property of ControllerColliderHit"),
	VisualLogicBlock("moveLength", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitmoveLengthGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		public Variable movelengthOut;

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
				// This is a float giving how far the controller had travelled when it reached the
				// collider.
				movelengthOut.Value = ControllerColliderHit.moveLength;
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
