/*
 * A visual logic block that calls GetComponentInChildren on a ParticleRenderer, which searches the
 * renderer's own GameObject and its children for a component of the given Type. A null or
 * wrong-typed renderer writes a message and fires "Error". Otherwise In() stores the first match
 * in result, copies the t input to its output, and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.GetComponentInChildren()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class ParticleRendererGetComponentInChildrenDo : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. The as-cast in In() maps any other type to null.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutputParameter, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Component), Name = "result")]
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

            // If tIn holds something other than a Type, the cast throws and none of the outputs
            // are written.
            result.Value = particleRenderer.GetComponentInChildren((System.Type)tIn.Value);
            
            // The type is copied only after the call succeeds, so downstream blocks see the same
            // Type that was searched for.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
