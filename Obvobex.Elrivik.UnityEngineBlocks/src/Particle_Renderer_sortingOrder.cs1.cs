/*
 * Writes an integer from sortingOrderIn into a ParticleRenderer's sortingOrder and passes the
 * renderer on through ParticleRendererOut so setters can be chained; a missing renderer diverts to
 * Error before any change.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets sortingOrder (Int32) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("sortingOrder", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRenderersortingOrderSet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(int), Name = "sortingOrder")]
		public Obvobex.Elrivik.Runtime.Variable sortingOrderIn;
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
			// Any int is accepted without clamping, and the cast is the input's only handling;
			// only the renderer can lead to Error.
			particleRenderer.sortingOrder=(int)(sortingOrderIn.Value);
			// The same renderer instance comes out as went in, now carrying the new order.
			ParticleRendererOut.Value=particleRenderer;
			ActivateTrigger();
		}
	}
	}
