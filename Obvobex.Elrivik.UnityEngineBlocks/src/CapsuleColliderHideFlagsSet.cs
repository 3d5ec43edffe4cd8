/*
 * Assigns hideFlags on a CapsuleCollider from a graph input. In checks the collider, writes the
 * cast HideFlags value onto it, forwards the same collider to CapsuleColliderOut for later blocks
 * and fires the success trigger. When the collider is absent, it fires Error with a message
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CapsuleCollider")]
	public class CapsuleColliderhideFlagsSet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn = null;
		public Variable CapsuleColliderOut = null;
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
				
			// The unboxing cast requires hideFlagsIn to hold a HideFlags value. Anything else
			// throws here, so the collider keeps its old flags and no trigger fires.
			_CapsuleCollider.hideFlags = (HideFlags)hideFlagsIn.Value;
			CapsuleColliderOut.Value = _CapsuleCollider;

			ActivateTrigger();
		}
	}
}
