/*
 * Sets the tag of a connected SphereCollider from a string input and forwards the same collider on
 * SphereColliderOut, so blocks can be chained. With no collider it sets an error message and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereCollidertagSet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.InPut, typeof( string), Name = "tag" )]
		public Variable	tagIn;
		public		Variable SphereColliderOut;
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
				// Writing the tag here changes the tag of the collider's GameObject, and a
				// non-string tagIn value makes this cast throw.
				val.tag = (string)tagIn.Value;
				SphereColliderOut.Value = val;
				ActivateTrigger();
			}
		}
	}
}
