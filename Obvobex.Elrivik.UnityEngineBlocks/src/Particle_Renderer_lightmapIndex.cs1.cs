/*
 * Writes an integer from lightmapIndexIn into a ParticleRenderer's lightmapIndex, then republishes
 * the renderer on ParticleRendererOut and continues; a null or wrong-typed renderer input leads to
 * Error before anything is changed.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRendererlightmapIndexSet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(int), Name = "lightmapIndex")]
		public Obvobex.Elrivik.Runtime.Variable lightmapIndexIn;
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Declares "Exit" and "Error"; In fires Error by that exact name.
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
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The assignment happens before the renderer is published below, so blocks downstream
			// of the output see the new index; the int cast is the only handling the input value
			// gets.
			particleRenderer.lightmapIndex=(int)(lightmapIndexIn.Value);
			ParticleRendererOut.Value=particleRenderer;
			ActivateTrigger();
		}
	}
	}
