/*
 * Calls a method by name, with no argument, on the renderer's game object and every ancestor
 * through SendMessageUpwards, using the caller's SendMessageOptions. DontRequireReceiver lets a
 * name that no script on that chain defines go unreported, while RequireReceiver makes Unity log
 * an error. Afterwards In echoes methodName and options to outputs and the renderer to result
 * before continuing; a missing renderer fires Error instead.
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
    [VisualLogicBlockDescription("ParticleSystemRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class ParticleSystemRendererSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        /// A name of method to call.
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// Should an error be raised if the method doesn't exist on the target object?
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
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
            // The as cast and Unity's equality route null, wrong-type and destroyed values to
            // Error.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                // errorMessage is set before the Error trigger fires so the error path can read
                // it.
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn has to hold a boxed SendMessageOptions; null or another type throws before
            // any output is written.
            particleSystemRenderer.SendMessageUpwards((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
