/*
 * Sets a ParticleRenderer's sortingLayerID from an integer input and forwards the renderer on
 * ParticleRendererOut so further setters can follow; when the renderer input is empty or of
 * another type, nothing is changed and Error fires with a message.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets sortingLayerID (Int32) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("sortingLayerID", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRenderersortingLayerIDSet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(int), Name = "sortingLayerID")]
		public Obvobex.Elrivik.Runtime.Variable sortingLayerIDIn;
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
				// Set only on failure; a successful run does not clear it.
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The integer is cast and assigned without a range check; only the renderer input can
			// lead to the Error branch.
			particleRenderer.sortingLayerID=(int)(sortingLayerIDIn.Value);
			ParticleRendererOut.Value=particleRenderer;
			ActivateTrigger();
		}
	}
	}
