/*
 * Supplies a CapsuleCollider's hingeJoint property to a visual logic graph. In casts and checks
 * the input, copies the property into hingejointOut and fires the success trigger. If the check
 * fails, it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hingeJoint", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of CapsuleCollider")]
    [Obsolete]
    public class CapsuleColliderhingeJointGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut = null;
		[Parameter(VariableType.Out, typeof(String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// Unity's == returns true for a destroyed collider, so a collider destroyed earlier is
			// reported through Error just like a missing one.
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			// Any value the property returns, null included, is passed on, and the block still
			// takes the success path.
			hingejointOut.Value = _CapsuleCollider.hingeJoint;

			ActivateTrigger();
		}
	}
}
