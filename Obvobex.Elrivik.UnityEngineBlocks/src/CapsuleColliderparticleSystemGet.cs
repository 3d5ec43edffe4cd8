/*
 * Returns a CapsuleCollider's particleSystem property to a graph. In checks that the input is a
 * live CapsuleCollider, writes the property to particlesystemOut and fires the success trigger. On
 * failure it writes an error message and fires Error, leaving particlesystemOut unassigned.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of CapsuleCollider")]
    public class CapsuleColliderparticleSystemGet : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut = null;
		[Parameter(VariableType.Out, typeof(String), Name= "Error Message")]
		public Variable errorMessage = null;
		
		/// <summary>
		/// Exit and Error are the only outputs this block declares; In uses the name Error
		/// explicitly, so renaming it here requires the same change there.
		/// </summary>
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			CapsuleCollider _CapsuleCollider =  CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
				
			// A null property value is still written out and followed by the success trigger.
			particlesystemOut.Value = _CapsuleCollider.particleSystem;

			ActivateTrigger();
		}
	}
}
