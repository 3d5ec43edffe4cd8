/*
 * Reads the GameObject that owns a connected SphereCollider and sends it to the gameObject output.
 * Control leaves by the default trigger on success, or by Error when the input is not a live
 * SphereCollider.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gameObject", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereCollidergameObjectGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.GameObject), Name = "gameObject" )]
		public Variable	gameobjectOut;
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
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				// The output is assigned before ActivateTrigger is called, so the value is already
				// in place for whatever that call sets running.
				gameobjectOut.Value = val.gameObject;
				ActivateTrigger();
			}
		}
	}
}
