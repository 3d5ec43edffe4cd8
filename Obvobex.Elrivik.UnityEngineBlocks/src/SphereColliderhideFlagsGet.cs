/*
 * Logic block that reads the hideFlags of a SphereCollider and publishes them as a HideFlags
 * output. It fires the default trigger on success and Error when no valid collider is connected.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereColliderhideFlagsGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.HideFlags), Name = "hideFlags" )]
		public Variable	hideflagsOut;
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
				// hideFlags is an enum, so a collider with no flags set yields HideFlags.None
				// (zero) rather than null.
				hideflagsOut.Value = val.hideFlags;
				ActivateTrigger();
			}
		}
	}
}
