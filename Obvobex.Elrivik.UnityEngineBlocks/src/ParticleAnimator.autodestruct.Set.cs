/*
 * Writes a Boolean from autodestructIn onto a ParticleAnimator and passes the same animator out
 * through ParticleAnimatorOut so further blocks can chain on it. A missing animator sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autodestruct", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Set")]
	[VisualLogicBlockDescription("Sets autodestruct (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatorautodestructSet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable autodestructIn;
		public Variable ParticleAnimatorOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#endregion //Declarations

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		//Inputs
		#region In
		[EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			bool valid = particleAnimator != null;
			if (!valid)
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid)
			{
				// Unboxing requires autodestructIn to hold a boxed bool: null throws
				// NullReferenceException and any other type throws InvalidCastException, before
				// the output is set or a trigger fires.
				particleAnimator.autodestruct = (System.Boolean) autodestructIn.Value;
				
				ParticleAnimatorOut.Value = particleAnimator;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
