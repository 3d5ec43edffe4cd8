/*
 * Returns the Transform of the GameObject holding a ParticleRenderer through an output variable,
 * or writes an error message and fires Error when no renderer is supplied.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		/// <summary>
		/// The Obsolete attribute below makes the compiler warn wherever this class is referenced
		/// in code.
		/// </summary>
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("transform", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
		[System.ObsoleteAttribute]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return transform (Transform) property of ParticleRenderer")]
	public class ParticleRenderertransformGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Transform), Name = "transform")]
		public Obvobex.Elrivik.Runtime.Variable transformOut;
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
			// A destroyed renderer is filtered out by the null check above, so this read runs only
			// on a live component.
			transformOut.Value=particleRenderer.transform;
			ActivateTrigger();
		}
	}
	}
