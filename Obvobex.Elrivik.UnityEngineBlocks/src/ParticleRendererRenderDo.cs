/*
 * A visual logic block that calls Render on a ParticleRenderer, passing an Int32 material input. A
 * null or wrong-typed renderer writes a message and fires "Error". Otherwise In() makes the call,
 * copies the material input to its output, stores the renderer in result, and calls
 * ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleRenderer.Render()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
    [VisualLogicBlock("Render", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    public class ParticleRendererRenderDo : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. The as-cast maps any other type to null.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(Int32), Name = "material")]
        public Variable materialIn;
        [Parameter(VariableType.OutputParameter, typeof(Int32), Name = "material")]
        public Variable materialOut;
        /// <summary>
        /// This field has no Parameter attribute. In() stores the renderer here after a successful
        /// call.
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
			
            // Unboxing throws NullReferenceException if the material input is null, and
            // InvalidCastException if it holds a different boxed type such as a long or float. In
            // either case no output is written.
            particleRenderer.Render((Int32)materialIn.Value);

            materialOut.Value = materialIn.Value;
			result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
