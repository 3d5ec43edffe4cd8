/*
 * Logic block that reads collider2D from a connected SphereCollider. On a valid input it writes
 * the result and fires the no-argument trigger; otherwise it fills in the error message and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of SphereCollider")]
	public  class SphereCollidercollider2DGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.Collider2D), Name = "collider2D" )]
		public Variable	collider2dOut;
		[Parameter( VariableType.OutPut, typeof( string), Name = "Error Message" )]
		public Variable	errorMessage;
		public override void OnInitializeDefaultData()
		{
			// Both outgoing triggers are registered here, and In fires Error by this exact name,
			// so the two strings must match.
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
				collider2dOut.Value = val.collider2D;
				ActivateTrigger();
			}
		}
	}
}
