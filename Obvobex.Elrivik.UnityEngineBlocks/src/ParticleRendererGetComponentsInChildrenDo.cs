/*
 * A visual logic block that collects every component of a given Type from a ParticleRenderer's
 * GameObject and its children, returning them as a Component array. A null or wrong-typed renderer
 * writes a message and fires "Error". Otherwise In() stores the array returned by
 * GetComponentsInChildren, copies the t input to its output, and calls ActivateTrigger() with no
 * name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [Obsolete]
    public class ParticleRendererGetComponentsInChildrenDo : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. It is read with an as-cast, so an input of the
        /// wrong type counts as missing.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutputParameter, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Component[]), Name = "result")]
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

            // This overload takes no includeInactive flag. A non-Type input throws
            // InvalidCastException before any output is set.
            result.Value = particleRenderer.GetComponentsInChildren((System.Type)tIn.Value);
            
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
