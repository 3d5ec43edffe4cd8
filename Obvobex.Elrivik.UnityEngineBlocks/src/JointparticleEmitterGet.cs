/*
 * Copies the particleEmitter reference of the Joint in JointIn into particleemitterOut each time
 * In fires and then calls ActivateTrigger without a name; if no Joint is present it sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Joint")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointparticleEmitterGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		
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

			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			particleemitterOut.Value = joint.particleEmitter; 

			// Fired only on success and only once, after the output variable holds the new
			// reference.
			ActivateTrigger();
		}
	}
}
