/*
 * Reads the gameObject of a CapsuleCollider for a visual logic block. In casts its input, writes
 * the owning GameObject to gameobjectOut and fires the success trigger. When the input is missing
 * or is not a CapsuleCollider, it writes an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gameObject", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of CapsuleCollider")]
    [Obsolete]
	public class CapsuleCollidergameObjectGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut = null;
		[Parameter(VariableType.Out, typeof(System.String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a missing value or any other type, and Unity's
			// overloaded equality also treats a destroyed collider as null, so all three cases end
			// in Error.
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			gameobjectOut.Value = _CapsuleCollider.gameObject;

			ActivateTrigger();
		}
	}
}
