/*
 * Reads the name of a CapsuleCollider into a string output. In writes it to nameOut and fires the
 * success trigger. When the input is absent or of another type, it writes an error message and
 * fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of CapsuleCollider")]
	public class CapsuleCollidernameGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(System.String), Name = "name")]
		public Variable nameOut = null;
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
			// One null test covers both a missing value and a mistyped one, since as returns null
			// for a non-collider instead of throwing.
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			nameOut.Value = _CapsuleCollider.name;

			ActivateTrigger();
		}
	}
}
