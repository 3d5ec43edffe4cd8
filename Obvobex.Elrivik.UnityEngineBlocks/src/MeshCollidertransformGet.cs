/*
 * Reads the transform property of a MeshCollider input into transformOut. When the input is not a
 * live MeshCollider, it writes errorMessage and fires the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("transform","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of MeshCollider")]
	public class MeshCollidertransformGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Transform), Name = "transform")]
		public Variable transformOut;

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
				// The text is fixed and names no object, so it reads the same for null, destroyed
				// and wrongly typed inputs.
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			transformOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).transform;
			this.ActivateTrigger(); 
		}
	}
}
