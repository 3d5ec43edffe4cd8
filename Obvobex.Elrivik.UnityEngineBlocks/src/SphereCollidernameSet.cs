/*
 * Sets the name of a connected SphereCollider from a string input, then passes the same collider
 * on through SphereColliderOut so later blocks can keep working with it. Error is fired when no
 * collider is connected.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescription("Sets name (String) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereCollidernameSet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.InPut, typeof( string), Name = "name" )]
		public Variable	nameIn;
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
				// The cast throws if nameIn holds a non-string value, while a null value casts to
				// null without throwing.
				val.name = (string)nameIn.Value;
				SphereColliderOut.Value = val;
				ActivateTrigger();
			}
		}
	}
}
