/*
 * Exposes the particleEmitter property of a CapsuleCollider to a visual logic graph. In validates
 * the input, writes the property to particleemitterOut and fires the success trigger. On a null,
 * destroyed or wrong-typed input, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleEmitter", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of CapsuleCollider")]
    [Obsolete]
    public class CapsuleColliderparticleEmitterGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut = null;
		[Parameter(VariableType.Out, typeof(String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// The as cast never throws, so a mistyped input lands in the same Error branch as a
			// missing one.
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			// The property is read only after the null check has passed, so this access never
			// happens on a null collider.
			particleemitterOut.Value = _CapsuleCollider.particleEmitter;

			ActivateTrigger();
		}
	}
}
