/*
 * Logic block that returns a SphereCollider's name as a string output, or fires Error with a
 * message when no SphereCollider is connected.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return name (String) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereCollidernameGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( string), Name = "name" )]
		public Variable	nameOut;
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
				// For a component, Unity's name is the name of its GameObject, so this reports the
				// object's name, shared by every other component on the same object.
				nameOut.Value = val.name;
				ActivateTrigger();
			}
		}
	}
}
