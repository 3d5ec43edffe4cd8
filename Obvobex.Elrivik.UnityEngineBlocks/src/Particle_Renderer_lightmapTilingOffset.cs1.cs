/*
 * Copies a Vector4 from lightmapTilingOffsetIn into a ParticleRenderer's lightmapTilingOffset and
 * then passes the renderer to ParticleRendererOut, letting later blocks keep working on it.
 * Without a renderer the block writes an error message, fires Error and returns.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRendererlightmapTilingOffsetSet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Vector4), Name = "lightmapTilingOffset")]
		public Obvobex.Elrivik.Runtime.Variable lightmapTilingOffsetIn;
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
			// Only the renderer is checked; the offset input goes through a plain Vector4 cast
			// with no Error path of its own.
			particleRenderer.lightmapTilingOffset=(Vector4)(lightmapTilingOffsetIn.Value);
			// Published after the write, so consumers of this output see the updated offset.
			ParticleRendererOut.Value=particleRenderer;
			ActivateTrigger();
		}
	}
	}
