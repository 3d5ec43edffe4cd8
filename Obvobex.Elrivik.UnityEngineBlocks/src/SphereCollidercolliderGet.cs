/*
 * Reads the collider property of a SphereCollider input and outputs it as a Collider. A missing or
 * wrongly typed input is routed to the Error trigger instead of the default one.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereCollidercolliderGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.Collider), Name = "collider" )]
		public Variable	colliderOut;
		[Parameter( VariableType.OutPut, typeof( string), Name = "Error Message" )]
		public Variable	errorMessage;
		public override void OnInitializeDefaultData()
		{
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
				// Only this branch writes errorMessage, and it leaves the collider output
				// untouched, so downstream blocks still see whatever value an earlier run stored.
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				colliderOut.Value = val.collider;
				ActivateTrigger();
			}
		}
	}
}
