/*
 * Reads the Renderer component reference of a ParticleAnimator into rendererOut, whose Parameter
 * attribute tells the graph its type. A missing input animator routes to errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleAnimator"), VisualLogicBlock("renderer", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatorrendererGet : LogicBlock
	{
		#region Declarations
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			// An input holding another component type, such as a Renderer itself, casts to null
			// here and is reported with the same NULL message.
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
				rendererOut.Value = particleAnimator.renderer;

				ActivateTrigger();
			}
		}
		#endregion In

	}
}
