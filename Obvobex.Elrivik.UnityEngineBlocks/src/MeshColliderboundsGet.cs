/*
 * Outputs the bounds of a MeshCollider input through boundsOut. If the input is null, destroyed or
 * of another type, it branches to the Error trigger with a fixed message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bounds","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return bounds (Bounds) property of MeshCollider")]
	public class MeshColliderboundsGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		public Variable boundsOut;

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
			// The as-cast gives a MeshCollider-typed reference, so Unity's overloaded == also
			// counts destroyed objects as null.
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			boundsOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).bounds;
			this.ActivateTrigger(); 
		}
	}
}
