/*
 * Wraps Unity's BroadcastMessage as a visual logic block. The In entry trigger reads a
 * ParticleSystemRenderer, a method name, an argument and a SendMessageOptions value, then invokes
 * the named method on every MonoBehaviour of the renderer's game object and its children. It then
 * echoes the three inputs to matching outputs. OnInitializeDefaultData registers the Exit and
 * Error triggers that In later fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Broadcasts a message to this game object and its children.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [Obsolete]
    [VisualLogicBlockDescription("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class ParticleSystemRendererBroadcastMessageDo : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        /// A name of method to call.
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// An optional parameter value to pass to the receiving method (can be any value).
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        /// Should an error be raised if the method doesn't exist for a given target object?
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
            // The as cast gives null for an empty slot or for a value of another type, and Unity's
            // equality also counts a destroyed renderer as null, so each of these takes the Error
            // branch.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing optionsIn throws when it holds null or a non-enum value; the exception then
            // leaves all outputs unset and fires no trigger.
            particleSystemRenderer.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Outputs are written before the trigger so that blocks reached from it read this
            // call's values.
            result.Value = particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
