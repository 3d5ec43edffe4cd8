/*
 * Copies the guiTexture property of a MeshCollider input into guitextureOut. In is the entry
 * trigger, and it ends by firing either Error after setting errorMessage, or the unnamed trigger
 * after writing the output.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("guiTexture","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of MeshCollider")]
	public class MeshColliderguiTextureGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

		[Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// The two registered names are the block's output triggers, and In fires the "Error"
			// one by name.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			guitextureOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).guiTexture;
			this.ActivateTrigger(); 
		}
	}
}
