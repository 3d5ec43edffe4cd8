/*
 * When In fires, this block casts ControllerColliderHitIn to a ControllerColliderHit. If that
 * succeeds, the hit's collider is written to colliderOut and the plain trigger fires; otherwise
 * errorMessage gets a fixed text and the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return collider (Collider) property of ControllerColliderHit</summary>
	[VisualLogicBlockDescription("Return collider (Collider) property of ControllerColliderHit"),
	VisualLogicBlock("collider", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitcolliderGet : LogicBlock
	{
		public Variable ControllerColliderHitIn;
		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")] 
		public Variable colliderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for a null input and for a value of another type, so
			// either case takes the Error path.
			ControllerColliderHit ControllerColliderHit = ControllerColliderHitIn.Value as ControllerColliderHit;
			
			switch (ControllerColliderHit == null ? 0 : 1)
			{
			case 1:
				colliderOut.Value = ControllerColliderHit.collider;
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
