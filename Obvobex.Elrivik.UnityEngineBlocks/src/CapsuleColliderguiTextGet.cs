/*
 * Hands a CapsuleCollider's guiText property to a graph. In confirms the input is a
 * CapsuleCollider that has not been destroyed, writes the property to guitextOut and fires the
 * success trigger. Otherwise it stores the error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiText", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of CapsuleCollider")]
    [Obsolete]
    public class CapsuleColliderguiTextGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut = null;
		[Parameter(VariableType.Out, typeof(String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		/// <summary>
		/// Only Exit and Error are registered: In fires Error by name, and the success path goes
		/// through the unnamed ActivateTrigger call.
		/// </summary>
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
				
			// The value is written as returned, so a null property value still leaves through the
			// success path.
			guitextOut.Value = _CapsuleCollider.guiText;

			ActivateTrigger();
		}
	}
}
