/*
 * A visual logic block that looks up a component by System.Type on the GameObject of a
 * ParticleRenderer. In() reads the renderer input; if it is null or not a ParticleRenderer, it
 * writes a message and fires the "Error" trigger. Otherwise it stores the result of GetComponent,
 * copies the type input to its matching output, and then calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.GetComponent()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    public class ParticleRendererGetComponentDo : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. In() reads it with an as-cast, so any value that
        /// is not a ParticleRenderer becomes null and takes the Error path.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OutputParameter, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers both outgoing triggers. In() names "Error" explicitly on failure.
        /// </summary>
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

            // If the input is not a Type, this cast throws InvalidCastException before any output
            // is written and before any trigger fires.
            result.Value = particleRenderer.GetComponent((System.Type)typeIn.Value);
            
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
