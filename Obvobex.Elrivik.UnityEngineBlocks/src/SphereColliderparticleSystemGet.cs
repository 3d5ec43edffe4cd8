/*
 * Returns the particleSystem of a SphereCollider input as a ParticleSystem output. It fires the
 * default trigger when a collider is present, and Error with a message when it is not.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of SphereCollider")]
	public  class SphereColliderparticleSystemGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.ParticleSystem), Name = "particleSystem" )]
		public Variable	particlesystemOut;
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
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				// The property result is passed on as it is, so if it is null, that null is still
				// written and the success trigger still fires.
				particlesystemOut.Value = val.particleSystem;
				ActivateTrigger();
			}
		}
	}
}
