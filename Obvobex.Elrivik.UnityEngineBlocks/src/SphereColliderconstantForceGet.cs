/*
 * Logic block that returns the constantForce of a connected SphereCollider. Entering In either
 * publishes the ConstantForce and fires the default trigger, or reports a null collider through
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereColliderconstantForceGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.ConstantForce), Name = "constantForce" )]
		public Variable	constantforceOut;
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
			// SphereCollider derives from UnityEngine.Object, so this test uses Unity's equality,
			// which also treats a destroyed collider as missing.
			bool isGood = val != null;
			if (!isGood)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				constantforceOut.Value = val.constantForce;
				ActivateTrigger();
			}
		}
	}
}
