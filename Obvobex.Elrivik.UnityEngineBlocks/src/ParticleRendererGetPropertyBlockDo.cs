/*
 * A visual logic block that copies a ParticleRenderer's material property block into a
 * MaterialPropertyBlock given by the caller. A null or wrong-typed renderer writes a message and
 * fires "Error". Otherwise In() passes the dest block to GetPropertyBlock, which fills it in
 * place. It then outputs the same block reference, stores the renderer in result, and calls
 * ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleRenderer.GetPropertyBlock()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - dest (MaterialPropertyBlock)

Output parameters:
 - dest (MaterialPropertyBlock)
")]
    [VisualLogicBlock("GetPropertyBlock", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    public class ParticleRendererGetPropertyBlockDo : LogicBlock
    {
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(MaterialPropertyBlock), Name = "dest")]
        public Variable destIn;
        [Parameter(VariableType.OutputParameter, typeof(MaterialPropertyBlock), Name = "dest")]
        public Variable destOut;
        /// <summary>
        /// This field has no Parameter attribute. In() stores the renderer itself here, not the
        /// property block.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;

            if (particleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
            // The as-cast turns a dest input of any other type into null instead of throwing.
            particleRenderer.GetPropertyBlock(destIn.Value as MaterialPropertyBlock);

            // This is the same object that was passed in, so the output carries the block as
            // GetPropertyBlock filled it.
            destOut.Value = destIn.Value;
			result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
