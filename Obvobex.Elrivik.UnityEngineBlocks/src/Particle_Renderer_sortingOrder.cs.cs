/*
 * Fetches the integer sortingOrder of a ParticleRenderer and publishes it on an int output, firing
 * the plain trigger on success and Error with a message when the renderer input is null or not a
 * ParticleRenderer.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return sortingOrder (Int32) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("sortingOrder", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRenderersortingOrderGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "sortingOrder")]
		public Obvobex.Elrivik.Runtime.Variable sortingorderOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Registers Exit and Error; the Error name here and the one passed to ActivateTrigger in
		/// In must stay identical.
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
			// Negative and positive orders pass through unchanged.
			sortingorderOut.Value=particleRenderer.sortingOrder;
			ActivateTrigger();
		}
	}
	}
