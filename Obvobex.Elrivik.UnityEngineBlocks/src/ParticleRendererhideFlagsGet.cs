/*
 * A visual logic block that reads the hideFlags of a ParticleRenderer into an output. A null,
 * wrong-typed or destroyed renderer writes a message and fires "Error". Otherwise In() copies the
 * flags and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleRenderer")]
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    public class ParticleRendererhideFlagsGet : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. In() reads it with an as-cast.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleRenderer Instance = ParticleRendererIn.Value as ParticleRenderer;
            // Unity's overloaded != makes a destroyed renderer count as null as well.
            bool isInstanceNotNull = Instance != null;

            if (!isInstanceNotNull)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (!isInstanceNotNull)
            {
                return;
            }

            // The enum value is boxed into the output, so later changes to the renderer's flags do
            // not reach it.
            hideflagsOut.Value = Instance.hideFlags;

            ActivateTrigger();
        }
    }
}
