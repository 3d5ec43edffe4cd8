/*
 * A visual logic block that sets the tag of a ParticleRenderer from a string input. In() sends a
 * null, wrong-typed or destroyed renderer to "Error" with a message. Otherwise it assigns the tag,
 * forwards the same renderer to its output for chaining, and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets tag (String) property of ParticleRenderer")]
    [VisualLogicBlock("tag", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [Obsolete]
    public class ParticleRenderertagSet : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. It is read with an as-cast, so values of other
        /// types become null.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.InputParameter, typeof(String), Name = "tag")]
        public Variable tagIn;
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
            // This uses Unity's overloaded !=, so destroyed objects fail this test just as null
            // does.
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

            // A non-string input throws InvalidCastException here, which leaves the output unset
            // and fires no trigger.
            Instance.tag = (System.String)tagIn.Value;
            ParticleRendererOut.Value = Instance;
            
            ActivateTrigger();
        }
    }
}
