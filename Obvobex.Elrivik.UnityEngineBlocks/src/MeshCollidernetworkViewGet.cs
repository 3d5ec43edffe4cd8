/*
 * Reads the networkView property of a MeshCollider input into networkviewOut. The null check in In
 * chooses between writing this output and firing the unnamed trigger, or writing errorMessage and
 * firing the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("networkView","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of MeshCollider")]
	public class MeshCollidernetworkViewGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;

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
				// The message is written before Error fires, so it is already set when that branch
				// runs.
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			networkviewOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).networkView;
			this.ActivateTrigger(); 
		}
	}
}
