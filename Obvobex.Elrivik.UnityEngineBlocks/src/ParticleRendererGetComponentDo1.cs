/*
 * A visual logic block that looks up a component by its type name, given as a string, on the
 * GameObject of a ParticleRenderer. In() sends a null or wrong-typed renderer to the "Error"
 * trigger with a message. Otherwise it stores the result of GetComponent(string), copies the name
 * input to its output, and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.GetComponent()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
    public class ParticleRendererGetComponentDo1 : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. The as-cast in In() turns any
        /// non-ParticleRenderer value into null.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OutputParameter, typeof(string), Name = "type")]
        public Variable typeOut;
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

            // The Unity == operator also treats a destroyed renderer as null, so a destroyed
            // renderer takes this branch too.
            if (particleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // A non-string input throws InvalidCastException here, so no output is set and no
            // trigger fires.
            result.Value = particleRenderer.GetComponent((string)typeIn.Value);
            
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
