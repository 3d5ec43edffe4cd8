/*
 * Calls a method by name, without an argument, on each MonoBehaviour of the renderer's own game
 * object via SendMessage, with the caller choosing SendMessageOptions. For example,
 * DontRequireReceiver lets a name that no script defines pass silently, while RequireReceiver
 * makes Unity log an error. After the call, In copies methodName and options to outputs and the
 * renderer to result, then continues; an unusable renderer fires Error instead.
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
    [VisualLogicBlockDescription("ParticleSystemRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class ParticleSystemRendererSendMessageDo3 : LogicBlock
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
            // The as cast plus Unity's equality send null, wrong-type and destroyed values to the
            // Error branch.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                // errorMessage is filled before the Error trigger so the error path can read it.
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn must hold a boxed SendMessageOptions; null or any other type throws here
            // before any output is written.
            particleSystemRenderer.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
