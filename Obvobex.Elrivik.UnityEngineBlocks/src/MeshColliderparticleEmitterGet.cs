/*
 * Returns the particleEmitter property of the MeshCollider in MeshColliderIn through
 * particleemitterOut. Null, destroyed or wrongly typed inputs go to the Error trigger with a
 * message instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("particleEmitter","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of MeshCollider")]
	public class MeshColliderparticleEmitterGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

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
			// Using as rather than a direct cast lets a wrongly typed input land on the Error path
			// instead of throwing here.
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			particleemitterOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).particleEmitter;
			this.ActivateTrigger(); 
		}
	}
}
