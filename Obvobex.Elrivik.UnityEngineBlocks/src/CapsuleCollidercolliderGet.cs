/*
 * Reads the collider property of a CapsuleCollider for a visual logic graph. In validates the
 * input, copies the property to colliderOut and fires the success trigger. On a null or
 * wrong-typed input, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of CapsuleCollider")]
    [Obsolete]
	public class CapsuleCollidercolliderGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
		public Variable colliderOut = null;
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
			// Because this uses as rather than a direct cast, a wrong input type turns into null
			// and reaches the Error branch instead of throwing.
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			colliderOut.Value = _CapsuleCollider.collider;

			ActivateTrigger();
		}
	}
}
