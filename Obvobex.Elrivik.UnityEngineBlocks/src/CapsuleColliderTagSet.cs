/*
 * Sets the tag of a CapsuleCollider from a string input and passes the collider on. In fires Error
 * with a message if the collider input is null or of another type. Otherwise it assigns tagIn,
 * writes the same collider to CapsuleColliderOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets tag (String) property of CapsuleCollider")]
	public class CapsuleCollidertagSet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.In, typeof(System.String), Name = "tag")]
		public Variable tagIn = null;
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
				
			// The string cast lets null through but throws on a non-string value; in that case the
			// tag is unchanged and neither trigger fires.
			_CapsuleCollider.tag = (String)tagIn.Value;
			CapsuleColliderOut.Value = _CapsuleCollider;

			ActivateTrigger();
		}
	}
}
