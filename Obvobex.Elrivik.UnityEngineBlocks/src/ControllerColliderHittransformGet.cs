/*
 * When In fires, this block reads the Transform that was hit from the ControllerColliderHit on
 * ControllerColliderHitIn into transformOut and fires the plain trigger. If no hit object is
 * present, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return transform (Transform) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return transform (Transform) property of ControllerColliderHit"),
	VisualLogicBlock("transform", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHittransformGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")] 
		public Variable transformOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// A value of any other type also casts to null here, so it is reported with the same
			// NULL message.
			ControllerColliderHit ControllerColliderHit = ControllerColliderHitIn.Value as ControllerColliderHit;
			
			switch (ControllerColliderHit == null ? 0 : 1)
			{
			case 1:
				transformOut.Value = ControllerColliderHit.transform;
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
