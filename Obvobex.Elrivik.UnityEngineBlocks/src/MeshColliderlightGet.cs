/*
 * Outputs the light property of a MeshCollider input through lightOut. If the input does not
 * resolve to a live MeshCollider, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("light","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return light (Light) property of MeshCollider")]
	public class MeshColliderlightGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Light), Name = "light")]
		public Variable lightOut;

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
				return;
			}
			// Only the success path writes lightOut, so after an error it keeps whatever value it
			// held before.
			lightOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).light;
			this.ActivateTrigger(); 
		}
	}
}
