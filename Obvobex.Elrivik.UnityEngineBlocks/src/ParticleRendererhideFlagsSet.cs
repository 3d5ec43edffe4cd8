/*
 * A visual logic block that sets the hideFlags of a ParticleRenderer from an input. In() sends a
 * null, wrong-typed or destroyed renderer to "Error" with a message. Otherwise it assigns the
 * flags, forwards the same renderer to its output for chaining, and calls ActivateTrigger() with
 * no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleRenderer")]
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    public class ParticleRendererhideFlagsSet : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. The as-cast maps values of other types to null.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.InputParameter, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable ParticleRendererOut;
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
            // Uses Unity's overloaded !=, so destroyed objects fail this test too.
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

            // Unboxing a null hideFlags input throws NullReferenceException before the renderer or
            // its output change.
            Instance.hideFlags = (HideFlags)hideFlagsIn.Value;
            ParticleRendererOut.Value = Instance;

            ActivateTrigger();
        }
    }
}
