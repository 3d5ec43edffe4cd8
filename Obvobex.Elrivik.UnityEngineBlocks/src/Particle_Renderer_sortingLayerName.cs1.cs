/*
 * Assigns a string from sortingLayerNameIn to a ParticleRenderer's sortingLayerName, then hands
 * the same renderer to ParticleRendererOut for later blocks; if no renderer is supplied the block
 * sets an error message, fires Error and changes nothing.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("sortingLayerName", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets sortingLayerName (String) property of ParticleRenderer")]
	public class ParticleRenderersortingLayerNameSet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name = "sortingLayerName")]
		public Obvobex.Elrivik.Runtime.Variable sortingLayerNameIn;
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
			// No check is made on the name itself: a null or empty string is assigned as given,
			// and only the renderer input can reach Error.
			particleRenderer.sortingLayerName=(string)(sortingLayerNameIn.Value);
			// Set after the write so downstream blocks read the new layer name.
			ParticleRendererOut.Value=particleRenderer;
			ActivateTrigger();
		}
	}
	}
