/*
 * When In runs, copies the particleSystem property of the GUILayer on GUILayerIn into
 * particlesystemOut and fires the default trigger. An unusable input leaves the output alone,
 * writes an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GUILayer")]
	public class GUILayerparticleSystemGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GUILayer guiLayer = GUILayerIn.Value as GUILayer;
			// This covers null, non-GUILayer and destroyed inputs alike.
			if (guiLayer == null)
			{
				// The message text is the same for every failure cause, whether the input is null,
				// of the wrong type or destroyed.
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// No check is made on the returned value, so a null result is still published and
				// the normal trigger still fires.
				this.particlesystemOut.Value = guiLayer.particleSystem;
				ActivateTrigger();
			}
		}
	}
}
