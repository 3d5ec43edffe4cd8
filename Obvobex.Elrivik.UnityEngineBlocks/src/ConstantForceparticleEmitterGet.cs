/*
 * Getter block that reads the particleEmitter property of a ConstantForce into particleemitterOut.
 * When ConstantForceIn holds no live ConstantForce, it fires Error with "ConstantForce is NULL"
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ConstantForce")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	public class ConstantForceparticleEmitterGet : LogicBlock
	{
		public Variable ConstantForceIn;
		/// <summary>
		/// The port type declared here is ParticleEmitter, matching the property read in In.
		/// </summary>
		[Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				// Error is fired by name here, while the success path calls ActivateTrigger
				// without one.
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				particleemitterOut.Value = constantForce.particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
