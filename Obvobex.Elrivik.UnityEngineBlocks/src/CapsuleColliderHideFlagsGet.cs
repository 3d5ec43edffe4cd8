/*
 * Exposes a CapsuleCollider's hideFlags to a visual logic graph. In validates the collider input,
 * copies the HideFlags value into hideflagsOut and fires the success trigger. On a null or
 * wrong-typed input it writes an error message, fires Error and leaves hideflagsOut untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CapsuleCollider")]
	public class CapsuleColliderhideFlagsGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut = null;
		[Parameter(VariableType.Out, typeof(System.String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		/// <summary>
		/// Registers Exit and Error; In activates Error by this exact name on failure, so the two
		/// strings must stay in step.
		/// </summary>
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
				
			hideflagsOut.Value = _CapsuleCollider.hideFlags;

			ActivateTrigger();
		}
	}
}
