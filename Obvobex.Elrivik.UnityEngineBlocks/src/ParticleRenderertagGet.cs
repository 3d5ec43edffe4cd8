/*
 * A visual logic block that reads the tag of a ParticleRenderer into a string output. A null,
 * wrong-typed or destroyed renderer writes a message and fires "Error". Otherwise In() copies the
 * tag and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return tag (String) property of ParticleRenderer")]
    public class ParticleRenderertagGet : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. In() reads it with an as-cast.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "tag")]
        public Variable tagOut;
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
            // Uses Unity's overloaded !=, so a destroyed renderer takes the Error path as well.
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

            // The tag is copied once per call. A later change to the tag needs In() to run again.
            tagOut.Value = Instance.tag;

            ActivateTrigger();
        }
    }
}
