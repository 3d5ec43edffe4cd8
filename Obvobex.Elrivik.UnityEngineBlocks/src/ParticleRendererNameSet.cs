/*
 * A visual logic block that sets the name of a ParticleRenderer from a string input. If the
 * renderer input is null, is not a ParticleRenderer, or has been destroyed, In() writes a message
 * and fires "Error". Otherwise it assigns the name, passes the same renderer to its output so
 * blocks can be chained, and calls ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets name (String) property of ParticleRenderer")]
    public class ParticleRenderernameSet : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. It is read with an as-cast in In().
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.InputParameter, typeof(String), Name = "name")]
        public Variable nameIn;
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
            // The comparison uses Unity's overloaded !=, so a destroyed renderer counts as null
            // here.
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

            // A null name input passes through the cast unchanged. A non-string input throws
            // InvalidCastException before the output is set.
            Instance.name = (System.String)nameIn.Value;
            ParticleRendererOut.Value = Instance;
            
            ActivateTrigger();
        }
    }
}
