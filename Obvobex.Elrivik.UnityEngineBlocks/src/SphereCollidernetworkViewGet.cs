/*
 * Block that returns the networkView of a SphereCollider input. In writes the NetworkView output
 * and fires the default trigger, or writes an error message and fires Error when the cast to
 * SphereCollider yields null.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("networkView", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereCollidernetworkViewGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.NetworkView), Name = "networkView" )]
		public Variable	networkviewOut;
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
				// errorMessage is set only here and is never cleared on success, so after a later
				// good run it may still hold this text.
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				networkviewOut.Value = val.networkView;
				ActivateTrigger();
			}
		}
	}
}
