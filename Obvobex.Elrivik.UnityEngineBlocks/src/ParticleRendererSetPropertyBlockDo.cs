/*
 * A visual logic block that applies a MaterialPropertyBlock to a ParticleRenderer through
 * SetPropertyBlock. A null or wrong-typed renderer writes a message and fires "Error". Otherwise
 * In() passes the properties input, echoes that same object to the properties output, stores the
 * renderer in result, and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleRenderer.SetPropertyBlock()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    public class ParticleRendererSetPropertyBlockDo : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. It is read through an as-cast, so inputs of the
        /// wrong type count as null.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(MaterialPropertyBlock), Name = "properties")]
        public Variable propertiesIn;
        [Parameter(VariableType.OutputParameter, typeof(MaterialPropertyBlock), Name = "properties")]
        public Variable propertiesOut;
        /// <summary>
        /// This field has no Parameter attribute. In() stores the renderer itself here, not the
        /// block.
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
			
            // The as-cast sends null rather than throwing when the properties input holds another
            // type.
            particleRenderer.SetPropertyBlock(propertiesIn.Value as MaterialPropertyBlock);

            // The properties output is written only after SetPropertyBlock returns.
            propertiesOut.Value = propertiesIn.Value;
			result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
