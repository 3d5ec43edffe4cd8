/*
 * Reads the useLightProbes flag of a ParticleRenderer into a bool output and continues, or records
 * an error message and fires Error when the input holds no renderer of that type.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("useLightProbes", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return useLightProbes (Boolean) property of ParticleRenderer")]
	public class ParticleRendereruseLightProbesGet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "useLightProbes")]
		public Obvobex.Elrivik.Runtime.Variable uselightprobesOut;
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
			// The as cast turns a value of any other type into null, so type mismatches share the
			// NULL message.
			ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if(!(particleRenderer != null)) {
				errorMessage.Value="ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The flag is read fresh on each In call; the output is not refreshed in between.
			uselightprobesOut.Value=particleRenderer.useLightProbes;
			ActivateTrigger();
		}
	}
	}
