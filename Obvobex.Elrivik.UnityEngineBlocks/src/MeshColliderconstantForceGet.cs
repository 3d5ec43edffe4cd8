/*
 * Reads constantForce from the MeshCollider in MeshColliderIn and stores it in constantforceOut.
 * Any input that does not cast to MeshCollider leads to the Error trigger with a message instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("constantForce","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MeshCollider")]
	public class MeshColliderconstantForceGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;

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
			// For example, an input holding a string or a Rigidbody makes the as-cast yield null,
			// so isNull is true.
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			constantforceOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).constantForce;
			this.ActivateTrigger(); 
		}
	}
}
