/*
 * Reads the particleEmitter property from a HingeJoint2D into an output variable typed
 * ParticleEmitter. In sends a null joint to Error with a message, and otherwise writes the
 * property and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlock("particleEmitter", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of HingeJoint2D")]
	public class HingeJoint2DparticleEmitterGet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares the two outgoing triggers, Exit and Error, that In can fire, and the error
		/// branch's name must match the one registered here.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint2D hingeJoint2DInLocal = (HingeJoint2DIn.Value as HingeJoint2D);

			bool isNotNull = (hingeJoint2DInLocal != null);

			if(!isNotNull)
			{
				errorMessage.Value = "HingeJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				particleemitterOut.Value = hingeJoint2DInLocal.particleEmitter;
				ActivateTrigger();
				return;
			}
		}
	}
}
