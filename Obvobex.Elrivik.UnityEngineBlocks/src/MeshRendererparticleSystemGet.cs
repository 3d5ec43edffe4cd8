/*
 * Reads the particleSystem property of a MeshRenderer into particlesystemOut and signals success;
 * a missing renderer is reported by setting errorMessage and firing the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of MeshRenderer")]
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererparticleSystemGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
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
			// The as cast turns wrong-typed values into null, so they share the NULL message.
			var meshRenderer = MeshRendererIn.Value as MeshRenderer;

			if (meshRenderer == null)
			{
				// The message is written before Error fires, so blocks connected to that trigger
				// can read it.
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				particlesystemOut.Value = ((MeshRenderer)MeshRendererIn.Value).particleSystem;
				ActivateTrigger();
			}
		}

	}
}
