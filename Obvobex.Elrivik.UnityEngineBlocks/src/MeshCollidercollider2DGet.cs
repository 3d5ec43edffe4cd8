/*
 * Exposes a MeshCollider's collider2D property as a graph output. In checks the input, then either
 * writes collider2dOut and fires the unnamed trigger, or writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collider2D","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of MeshCollider")]
	public class MeshCollidercollider2DGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;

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
				// The message is the same whether the input was null, destroyed or simply not a
				// MeshCollider.
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			collider2dOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).collider2D;
			this.ActivateTrigger(); 
		}
	}
}
