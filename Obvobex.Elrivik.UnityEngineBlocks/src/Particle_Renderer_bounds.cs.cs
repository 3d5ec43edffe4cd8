/*
 * Reads the bounds of a ParticleRenderer supplied through a graph variable and publishes it on an
 * output variable, or sends flow to the Error trigger with a message when no renderer arrives.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("bounds", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return bounds (Bounds) property of ParticleRenderer")]
	public class ParticleRendererboundsGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;

		public Obvobex.Elrivik.Runtime.Variable boundsOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Registers both output triggers; the "Error" name must match the string that In passes to
		/// ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		//==================================================================================================
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In () {
			// The as cast yields null for a value of any other type, so a wrong-typed input takes
			// the same error path as an empty one.
			ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			boundsOut.Value=particleRenderer.bounds;
			ActivateTrigger();
		}
	}
	}
