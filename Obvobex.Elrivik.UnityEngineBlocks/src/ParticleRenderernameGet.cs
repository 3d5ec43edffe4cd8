/*
 * A visual logic block that reads the name of a ParticleRenderer into a string output. A null,
 * wrong-typed or destroyed renderer writes a message and fires "Error". Otherwise In() copies the
 * name and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of ParticleRenderer")]
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    public class ParticleRenderernameGet : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. It is read with an as-cast, so any other type
        /// counts as missing.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "name")]
        public Variable nameOut;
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
            // Unity's overloaded != also rejects a renderer that has been destroyed.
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

            // The output holds the name as it was at the time of the call. Renaming the renderer
            // later does not update it.
            nameOut.Value = Instance.name;

            ActivateTrigger();
        }
    }
}
