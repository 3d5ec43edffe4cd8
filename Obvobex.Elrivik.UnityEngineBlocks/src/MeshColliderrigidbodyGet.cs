/*
 * Exposes a MeshCollider's rigidbody property. In checks MeshColliderIn, then either stores the
 * property in rigidbodyOut and fires the unnamed trigger, or stores an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Marking the class obsolete makes the compiler warn at any code that references it, and the
	/// System import supplies the attribute.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("rigidbody","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of MeshCollider")]
	public class MeshColliderrigidbodyGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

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
			rigidbodyOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).rigidbody;
			this.ActivateTrigger(); 
		}
	}
}
