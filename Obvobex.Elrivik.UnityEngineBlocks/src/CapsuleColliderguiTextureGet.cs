/*
 * Reads the guiTexture property from a CapsuleCollider input. On success, In writes it to
 * guitextureOut and fires the success trigger. When the input is null, destroyed or not a
 * CapsuleCollider, it sets errorMessage, fires Error and leaves guitextureOut as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of CapsuleCollider")]
    [Obsolete]
    public class CapsuleColliderguiTextureGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut = null;
		[Parameter(VariableType.Out, typeof(String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// The null test must come before the property access, because reading guiTexture
			// through a null reference would throw instead of reporting through Error.
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			guitextureOut.Value = _CapsuleCollider.guiTexture;

			ActivateTrigger();
		}
	}
}
