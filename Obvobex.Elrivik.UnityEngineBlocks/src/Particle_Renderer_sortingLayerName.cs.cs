/*
 * Reads a ParticleRenderer's sortingLayerName, places the string on an output and continues
 * afterwards; a missing renderer instead fills errorMessage and fires Error.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return sortingLayerName (String) property of ParticleRenderer")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("sortingLayerName", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRenderersortingLayerNameGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "sortingLayerName")]
		public Obvobex.Elrivik.Runtime.Variable sortinglayernameOut;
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
			// Unity's overloaded != makes a destroyed renderer compare equal to null, so it also
			// takes this branch.
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The name is copied as the renderer returns it; an empty string is passed along and
			// is not treated as an error.
			sortinglayernameOut.Value=particleRenderer.sortingLayerName;
			ActivateTrigger();
		}
	}
	}
