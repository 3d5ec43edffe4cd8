/*
 * Reads the integer lightmapIndex of a ParticleRenderer and writes it to an int output, firing the
 * no-argument trigger on success and Error with a message when the input holds no renderer.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return lightmapIndex (Int32) property of ParticleRenderer")]
	public class ParticleRendererlightmapIndexGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "lightmapIndex")]
		public Obvobex.Elrivik.Runtime.Variable lightmapindexOut;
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
			// Any input that is not a ParticleRenderer, including a null value, ends up null here
			// and is reported as NULL.
			ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The index is copied as read; no range check is applied before it reaches the output.
			lightmapindexOut.Value=particleRenderer.lightmapIndex;
			ActivateTrigger();
		}
	}
	}
