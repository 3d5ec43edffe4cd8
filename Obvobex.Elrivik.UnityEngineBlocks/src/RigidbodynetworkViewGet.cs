/*
 * Provides the networkView member of a Rigidbody on networkviewOut. In checks RigidbodyIn first.
 * With no Rigidbody it sets errorMessage and fires Error; otherwise it stores the result and fires
 * the parameterless trigger, so only the branch taken writes its output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Rigidbody")]
	public class RigidbodynetworkViewGet:LogicBlock
	{
		public Variable RigidbodyIn;
		
		[Parameter(VariableType.Output, typeof(NetworkView), Name="networkView")]
		public Variable networkviewOut;

		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both exits are registered here, before In can fire either of them.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Passing, for example, a GameObject instead of its Rigidbody casts to null and goes
			// to the error branch.
			Rigidbody obj = RigidbodyIn.Value as Rigidbody;
			if(obj == null)
			{
				errorMessage.Value = "Rigidbody is NULL";
        			ActivateTrigger("Error");
        			return;	
			}
			else if(obj != null)
			{
        			networkviewOut.Value = obj.networkView;

				ActivateTrigger();
			}
		}
	}
}
