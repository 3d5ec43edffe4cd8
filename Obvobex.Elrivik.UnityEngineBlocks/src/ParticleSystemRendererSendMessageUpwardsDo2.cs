/*
 * Calls a parameterless method by name on the renderer's game object and each of its ancestors
 * through SendMessageUpwards, with no argument or options. Unity's RequireReceiver default
 * therefore reports an error if none of them defines it. In sends a missing renderer to the Error
 * trigger; otherwise it echoes methodName, stores the renderer in result and continues.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sends a message along the chain to the receiver object.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [Obsolete]
    [VisualLogicBlockDescription("ParticleSystemRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class ParticleSystemRendererSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        /// A name of method to call.
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger()]
        public void In()
        {
            // Null, wrong-type and destroyed renderers all end here as null.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A non-string methodNameIn throws in this cast, so outputs stay unset and no trigger
            // fires.
            particleSystemRenderer.SendMessageUpwards((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // result carries the renderer to later blocks.
            result.Value = particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
