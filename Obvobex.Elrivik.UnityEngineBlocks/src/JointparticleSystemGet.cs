/*
 * When In fires, reads the particleSystem reference of the Joint in JointIn into particlesystemOut
 * and calls ActivateTrigger without a name; with no usable Joint it fills errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Joint")]
	[VisualLogicBlock("particleSystem", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	public  class JointparticleSystemGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		
		[Parameter(VariableType.Registry, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Validate links
			Joint joint = JointIn.Value as Joint;

			// The as cast turns any value that is not a Joint into null, so mistyped links end
			// here as well.
			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			particlesystemOut.Value = joint.particleSystem; 

			ActivateTrigger();
		}
	}
}
