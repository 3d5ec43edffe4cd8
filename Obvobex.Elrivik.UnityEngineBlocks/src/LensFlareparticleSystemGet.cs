/*
 * Returns the particleSystem value of a LensFlare input through an output variable, with a null
 * guard that writes an error message and fires Error for missing input.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of LensFlare")]
	[VisualLogicBlock("particleSystem", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlareparticleSystemGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Any value that is not a LensFlare, including another component type, becomes null
			// here and is reported with the same null message.
			UnityEngine.LensFlare inObject = LensFlareIn.Value as UnityEngine.LensFlare;
			bool inIsNotNull = (inObject != null);
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { particlesystemOut.Value = inObject.particleSystem; ActivateTrigger(); return; }
		}
	}
}
