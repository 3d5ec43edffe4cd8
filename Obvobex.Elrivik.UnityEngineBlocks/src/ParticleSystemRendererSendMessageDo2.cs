/*
 * Calls a parameterless method by name on every MonoBehaviour of the renderer's game object
 * through SendMessage, with no argument and no options. Unity's RequireReceiver default therefore
 * reports a missing receiver as an error. In fires Error with a message when the renderer input is
 * unusable; otherwise it echoes methodName, stores the renderer in result and continues.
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
    [VisualLogicBlockDescription("ParticleSystemRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class ParticleSystemRendererSendMessageDo2 : LogicBlock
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
            // Null, a wrong-type value and a destroyed renderer all fail here.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A non-string methodNameIn makes this cast throw, so no output is set and no trigger
            // fires.
            particleSystemRenderer.SendMessage((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // result is set last before continuing, so later blocks see this renderer.
            result.Value = particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
