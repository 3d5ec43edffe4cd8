/*
 * Returns the guiTexture of a connected SphereCollider. In checks the input, writes the GUITexture
 * output and fires the default trigger, or sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereColliderguiTextureGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.GUITexture), Name = "guiTexture" )]
		public Variable	guitextureOut;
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
				// The return ends In at once on failure, so neither the output nor the default
				// trigger is touched in this case.
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				guitextureOut.Value = val.guiTexture;
				ActivateTrigger();
			}
		}
	}
}
