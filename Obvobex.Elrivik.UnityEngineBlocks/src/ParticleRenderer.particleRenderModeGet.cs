/*
 * Reads the particleRenderMode of the ParticleRenderer on ParticleRendererIn and writes it to
 * particlerendermodeOut when In fires, then fires the parameterless trigger. If the input is empty
 * or holds another type, no value is written; errorMessage gets a fixed text and Error fires
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{	
    [VisualLogicBlockDescription("Return particleRenderMode (ParticleRenderMode) property of ParticleRenderer")]
    [VisualLogicBlock("particleRenderMode", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
    public class ParticleRendererparticleRenderModeGet : LogicBlock 
    {
        public Variable ParticleRendererIn;
        public Variable particlerendermodeOut;
	
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	
        /// <summary>
        /// Registers the two outgoing triggers, Exit and Error, that In chooses between.
        /// </summary>
        public override void OnInitializeDefaultData() {	
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
        [EntryTrigger]		
        public void In() {
            // The as cast yields null for an empty input and for a value of another type, so both
            // reach the Error branch.
            var ParticleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            if(ParticleRenderer != null)
            {
                particlerendermodeOut.Value = ParticleRenderer.particleRenderMode;
                ActivateTrigger();
            }
            else 
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
