/*
 * Reads the integer sortingLayerID from a ParticleRenderer held in an input variable, stores it in
 * an int output and continues the flow, or reports a missing renderer through errorMessage and the
 * Error trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return sortingLayerID (Int32) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("sortingLayerID", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRenderersortingLayerIDGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "sortingLayerID")]
		public Obvobex.Elrivik.Runtime.Variable sortinglayeridOut;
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
			// The as cast above and this test together send both null and non-renderer inputs to
			// the error branch.
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The numeric ID is passed through unchanged; the layer name has its own getter block.
			sortinglayeridOut.Value=particleRenderer.sortingLayerID;
			ActivateTrigger();
		}
	}
	}
