/*
 * Returns the collider2D property of a CapsuleCollider to a graph. In casts the input, writes the
 * property's value to collider2dOut and fires the success trigger. When no CapsuleCollider is
 * supplied, it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of CapsuleCollider")]
	public class CapsuleCollidercollider2DGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut = null;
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
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			// Only the input collider is validated; whatever the property returns, null included,
			// goes out unchecked through the success path.
			collider2dOut.Value = _CapsuleCollider.collider2D;

			ActivateTrigger();
		}
	}
}
