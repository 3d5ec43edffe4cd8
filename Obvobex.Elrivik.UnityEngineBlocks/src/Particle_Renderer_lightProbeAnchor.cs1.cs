/*
 * Assigns a Transform from an input variable to a ParticleRenderer's lightProbeAnchor and then
 * hands the same renderer on through ParticleRendererOut, so several setter blocks can be chained.
 * A missing renderer skips the assignment and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRendererlightProbeAnchorSet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Transform), Name = "lightProbeAnchor")]
		public Obvobex.Elrivik.Runtime.Variable lightProbeAnchorIn;
		/// <summary>
		/// Receives the same renderer object that came in, not a copy, once the property has been
		/// written.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererOut;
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
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the renderer input is validated; the anchor value goes through a direct cast
			// and has no Error path of its own.
			particleRenderer.lightProbeAnchor=(Transform)(lightProbeAnchorIn.Value);
			ParticleRendererOut.Value=particleRenderer;
			ActivateTrigger();
		}
	}
	}
