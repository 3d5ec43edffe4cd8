/*
 * Reports the isVisible flag of a ParticleRenderer taken from an input variable by writing it to a
 * bool output and continuing the graph, or raises Error with a message when no renderer arrives.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("isVisible", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return isVisible (Boolean) property of ParticleRenderer")]
	public class ParticleRendererisVisibleGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "isVisible")]
		public Obvobex.Elrivik.Runtime.Variable isvisibleOut;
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
			// The comparison uses Unity's overloaded inequality, so a destroyed renderer also
			// counts as null and is reported as NULL.
			if(!(particleRenderer != null)) {
				// errorMessage is only written here; a successful run leaves whatever it held
				// before.
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			isvisibleOut.Value=particleRenderer.isVisible;
			ActivateTrigger();
		}
	}
	}
