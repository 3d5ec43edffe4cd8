/*
 * Sets a ParticleRenderer's useLightProbes from a bool input and passes the renderer on via
 * ParticleRendererOut, so more setters can follow; a null or wrong-typed renderer input instead
 * sends flow to Error with a message and leaves nothing changed.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[Obvobex.Elrivik.Runtime.VisualLogicBlock("useLightProbes", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of ParticleRenderer")]
	public class ParticleRendereruseLightProbesSet : Obvobex.Elrivik.Runtime.LogicBlock {

		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(bool), Name = "useLightProbes")]
		public Obvobex.Elrivik.Runtime.Variable useLightProbesIn;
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
			// The bool cast is the input's only handling; only the renderer check above can route
			// to Error.
			particleRenderer.useLightProbes=(bool)(useLightProbesIn.Value);
			// Written after the assignment so later blocks see the new setting.
			ParticleRendererOut.Value=particleRenderer;
			ActivateTrigger();
		}
	}
	}
