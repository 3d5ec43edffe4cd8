/*
 * Graph block that returns the guiText property of a MeshCollider input through guitextOut. When
 * the input is not a live MeshCollider, it fires the Error trigger and sets errorMessage instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("guiText","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of MeshCollider")]
	public class MeshColliderguiTextGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;

		[Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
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
				// Without this return, the cast on the next step would run on a bad input and
				// throw, and the unnamed trigger would also fire.
				return;
			}
			guitextOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).guiText;
			this.ActivateTrigger(); 
		}
	}
}
