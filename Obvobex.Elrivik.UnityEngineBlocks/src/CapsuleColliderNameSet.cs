/*
 * Sets a CapsuleCollider's name from a string input. In routes a missing or mistyped collider to
 * the Error trigger with a message. Otherwise it assigns nameIn, passes the same collider on
 * through CapsuleColliderOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of CapsuleCollider")]
	public class CapsuleCollidernameSet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.In, typeof(System.String), Name = "name")]
		public Variable nameIn = null;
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
				
			// This is a reference cast, so a null input passes through as null, while a value that
			// is not a string throws before the name changes.
			_CapsuleCollider.name = (String)nameIn.Value;
			// The output holds the instance itself, so downstream blocks act on the collider that
			// was just renamed.
			CapsuleColliderOut.Value = _CapsuleCollider;

			ActivateTrigger();
		}
	}
}
