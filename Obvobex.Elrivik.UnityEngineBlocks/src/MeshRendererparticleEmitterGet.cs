/*
 * Reads the particleEmitter property of a MeshRenderer into particleemitterOut and signals
 * success; when MeshRendererIn does not hold a live MeshRenderer, it writes the error message and
 * fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of MeshRenderer")]
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererparticleEmitterGet : LogicBlock
	{
		public Variable MeshRendererIn;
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
			var meshRenderer = MeshRendererIn.Value as MeshRenderer;

			// Both branches end in exactly one trigger, so each call of In continues the graph
			// along either the success path or Error.
			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				particleemitterOut.Value = ((MeshRenderer)MeshRendererIn.Value).particleEmitter;
				ActivateTrigger();
			}
		}

	}
}
