/*
 * Works like the four-input broadcast block but has no options input. In calls BroadcastMessage
 * with just the method name and argument, which leaves Unity's default of RequireReceiver in
 * force. So if no MonoBehaviour in the object or its children defines the name, Unity reports an
 * error. The Exit and Error triggers are registered in OnInitializeDefaultData.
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
    [VisualLogicBlockDescription("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    public class ParticleSystemRendererBroadcastMessageDo1 : LogicBlock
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
            // Null, a non-renderer value and a destroyed renderer all fail this test and end at
            // the Error trigger with errorMessage set.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The string cast throws for a non-string value but lets null through to Unity; only
            // the renderer's type is checked before the call.
            particleSystemRenderer.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            // result hands the same renderer on to later blocks.
            result.Value = particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
