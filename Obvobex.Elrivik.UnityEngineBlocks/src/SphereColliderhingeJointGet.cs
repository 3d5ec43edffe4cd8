/*
 * Reads hingeJoint from a connected SphereCollider and outputs it as a HingeJoint. Execution
 * continues through the default trigger, or through Error with a message when the input cannot be
 * cast to SphereCollider.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hingeJoint", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereColliderhingeJointGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.HingeJoint), Name = "hingeJoint" )]
		public Variable	hingejointOut;
		[Parameter( VariableType.OutPut, typeof( string), Name = "Error Message" )]
		public Variable	errorMessage;
		public override void OnInitializeDefaultData()
		{
			// These registered names are the block's trigger outputs. In uses Error by name and
			// relies on the unnamed call for the success path.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var val = SphereColliderIn.Value as UnityEngine.SphereCollider;
			bool isGood = val != null;
			if (!isGood)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				hingejointOut.Value = val.hingeJoint;
				ActivateTrigger();
			}
		}
	}
}
