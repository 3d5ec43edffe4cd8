/*
 * Fetches the lightProbeAnchor Transform of a ParticleRenderer and exposes it as an output; the
 * renderer comes from an input variable and is null-checked before the property is read.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of ParticleRenderer")]
	public class ParticleRendererlightProbeAnchorGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Transform), Name = "lightProbeAnchor")]
		public Obvobex.Elrivik.Runtime.Variable lightprobeanchorOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		//==================================================================================================
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In () {
			ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			// Returning early matters: without it the property read below would run on a null
			// renderer.
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the renderer is checked; a null anchor is stored in the output unchanged and
			// does not trigger Error.
			lightprobeanchorOut.Value=particleRenderer.lightProbeAnchor;
			ActivateTrigger();
		}
	}
	}
