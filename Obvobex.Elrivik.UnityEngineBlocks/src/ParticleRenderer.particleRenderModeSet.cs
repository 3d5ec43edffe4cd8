/*
 * Assigns particleRenderModeIn to the particleRenderMode of the ParticleRenderer on
 * ParticleRendererIn. It then passes that same renderer on through ParticleRendererOut, so later
 * blocks can keep working with it. A missing or wrongly typed renderer skips the assignment and
 * fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{	
    [VisualLogicBlockDescription("Sets particleRenderMode (ParticleRenderMode) property of ParticleRenderer")]
    [VisualLogicBlock("particleRenderMode", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
    public class ParticleRendererparticleRenderModeSet : LogicBlock 
    {
        public Variable ParticleRendererIn;
        public Variable particleRenderModeIn;
        public Variable ParticleRendererOut;
	
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	
        public override void OnInitializeDefaultData() {	
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
        [EntryTrigger]		
        public void In() {
            // The as cast gives null for a value of another type as well as for null, so a wrong
            // wire ends in Error rather than an exception.
            var ParticleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            if(ParticleRenderer != null)
            {
                // The mode input is cast straight to ParticleRenderMode with no check. A null, or
                // a value that does not unbox to ParticleRenderMode, throws here before
                // ParticleRendererOut is set or any trigger fires.
                ParticleRenderer.particleRenderMode = (ParticleRenderMode)particleRenderModeIn.Value;
                ParticleRendererOut.Value = ParticleRenderer;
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
