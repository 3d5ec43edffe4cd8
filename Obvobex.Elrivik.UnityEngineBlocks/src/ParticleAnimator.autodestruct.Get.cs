/*
 * Reads the autodestruct flag of a ParticleAnimator into an output variable when the block's In
 * trigger fires. A null or wrongly typed input goes to the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autodestruct", "UnityEngine/ParticleAnimator", ParentName = "ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return autodestruct (Boolean) property of ParticleAnimator")]
	public class ParticleAnimatorautodestructGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		public Variable autodestructOut;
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
				// The bool is boxed into the variable's value, and errorMessage is not cleared on
				// this path.
				autodestructOut.Value = particleAnimator.autodestruct;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
