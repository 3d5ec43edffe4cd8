/*
 * Reads particleEmitter from an incoming LensFlare into the output variable; each call ends in
 * exactly one trigger, Error when the input fails the LensFlare cast and the parameterless trigger
 * otherwise.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of LensFlare")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlareparticleEmitterGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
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
			UnityEngine.LensFlare inObject = LensFlareIn.Value as UnityEngine.LensFlare;
			bool inIsNotNull = (inObject != null);
			// The error path writes only the message and leaves particleemitterOut unwritten for
			// this call, so a reader must follow the Error trigger to tell failure apart.
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { particleemitterOut.Value = inObject.particleEmitter; ActivateTrigger(); return; }
		}
	}
}
