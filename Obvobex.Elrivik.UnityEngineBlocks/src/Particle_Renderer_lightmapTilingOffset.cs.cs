/*
 * Returns the Vector4 lightmapTilingOffset of a ParticleRenderer through an output variable, or
 * sets an error message and fires Error when the renderer input is missing.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRendererlightmapTilingOffsetGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Vector4), Name = "lightmapTilingOffset")]
		public Obvobex.Elrivik.Runtime.Variable lightmaptilingoffsetOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Registers the two outputs the block can leave by; the Error name is repeated verbatim in
		/// In.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		//==================================================================================================
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In () {
			ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			// Unity's overloaded != treats a destroyed renderer as null, so it too takes the error
			// branch.
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Vector4 is a struct, so the output holds a copy; changing it later does not alter
			// the renderer.
			lightmaptilingoffsetOut.Value=particleRenderer.lightmapTilingOffset;
			ActivateTrigger();
		}
	}
	}
