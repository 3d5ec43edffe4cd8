/*
 * Reads a CapsuleCollider's tag into a string output. In writes the tag to tagOut and fires the
 * success trigger. For a null, destroyed or wrong-typed input, it sets errorMessage and fires
 * Error, and tagOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of CapsuleCollider")]
	public class CapsuleCollidertagGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
		public Variable tagOut = null;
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
			// Unity's equality operator treats a destroyed collider as null, so such an input also
			// goes to Error rather than throwing on the tag read.
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			// The tag string is copied as the property returns it, with no further check before
			// the success trigger fires.
			tagOut.Value = _CapsuleCollider.tag;

			ActivateTrigger();
		}
	}
}
