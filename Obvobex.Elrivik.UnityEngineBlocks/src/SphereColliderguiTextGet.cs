/*
 * Logic block that fetches the guiText property of a SphereCollider input and outputs the GUIText.
 * It has an Error path that carries a fixed message when the input is null or is not a
 * SphereCollider.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiText", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereColliderguiTextGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.GUIText), Name = "guiText" )]
		public Variable	guitextOut;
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
				// The message is fixed and names only the null case, but an input of the wrong
				// type also ends up here through the as cast.
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				guitextOut.Value = val.guiText;
				ActivateTrigger();
			}
		}
	}
}
