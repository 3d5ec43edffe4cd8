/*
 * Calls SendMessage on the renderer's game object with a method name and one argument, without an
 * options input. Unity therefore applies its default RequireReceiver behaviour and reports an
 * error when no attached MonoBehaviour has the method. In guards against a missing renderer, then
 * passes methodName and value through to outputs and stores the renderer in result.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Calls the method named methodName on every MonoBehaviour in this game object.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [Obsolete]
    [VisualLogicBlockDescription("ParticleSystemRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class ParticleSystemRendererSendMessageDo1 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        /// A name of method to call.
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// An optional parameter to pass to the method (can be any value).
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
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
            // Anything that is not a live ParticleSystemRenderer yields null here and is routed to
            // Error.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the renderer's own game object is targeted; receivers on parent or child
            // objects are not called.
            particleSystemRenderer.SendMessage((String)methodNameIn.Value, valueIn.Value);
            // Echoing the inputs exposes the same values on this block's outputs for later blocks.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
