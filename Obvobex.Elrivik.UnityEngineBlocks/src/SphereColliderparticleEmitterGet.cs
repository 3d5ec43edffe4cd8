/*
 * Logic block that reads particleEmitter from a connected SphereCollider and outputs the
 * ParticleEmitter. A null, destroyed or wrongly typed input sends control down the Error trigger
 * with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleEmitter", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereColliderparticleEmitterGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.ParticleEmitter), Name = "particleEmitter" )]
		public Variable	particleemitterOut;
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
			// The as cast never throws: any value that is not a SphereCollider simply becomes null
			// here and is handled by the check below.
			var val = SphereColliderIn.Value as UnityEngine.SphereCollider;
			bool isGood = val != null;
			if (!isGood)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				particleemitterOut.Value = val.particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
