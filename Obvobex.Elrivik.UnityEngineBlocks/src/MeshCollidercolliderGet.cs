/*
 * Passes the collider property of a MeshCollider input to colliderOut. OnInitializeDefaultData
 * registers the Exit and Error outputs that In later fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This attribute makes the compiler warn at each reference to this class, and the using System
	/// line brings it into scope.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("collider","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of MeshCollider")]
	public class MeshCollidercolliderGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Collider), Name = "collider")]
		public Variable colliderOut;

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
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// This line is reached only after the check, so the direct cast succeeds here.
			colliderOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).collider;
			this.ActivateTrigger(); 
		}
	}
}
