/*
 * Fetches the hingeJoint property of a MeshCollider from MeshColliderIn and writes it to
 * hingejointOut. When the input is missing or not a MeshCollider, it falls back to the Error
 * branch with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("hingeJoint","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of MeshCollider")]
	public class MeshColliderhingeJointGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Comparing the MeshCollider-typed result uses Unity's == overload, which also reports
			// destroyed components as null.
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			hingejointOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).hingeJoint;
			this.ActivateTrigger(); 
		}
	}
}
