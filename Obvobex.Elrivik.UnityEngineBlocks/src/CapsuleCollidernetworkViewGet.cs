/*
 * Gives a visual logic graph the networkView property of a CapsuleCollider. In checks the input,
 * copies the property to networkviewOut and fires the success trigger. When no collider is
 * present, it sets the error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("networkView", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of CapsuleCollider")]
    [Obsolete]
    public class CapsuleCollidernetworkViewGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut = null;
		[Parameter(VariableType.Out, typeof(String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		/// <summary>
		/// Both trigger names are registered here before In can fire them, and Error must match the
		/// string used in In.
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
				
			// The result is forwarded without a null check; only the collider input decides
			// between Exit and Error.
			networkviewOut.Value = _CapsuleCollider.networkView;

			ActivateTrigger();
		}
	}
}
