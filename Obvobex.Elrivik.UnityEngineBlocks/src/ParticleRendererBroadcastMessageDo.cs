/*
 * Calls BroadcastMessage on a ParticleRenderer with a method name, an argument and
 * SendMessageOptions, then echoes those three inputs onto matching outputs and places the renderer
 * in result. Unity's BroadcastMessage invokes the named method on every MonoBehaviour on the
 * renderer's game object and its children. In keeps a fixed order: check the renderer, make the
 * call, copy the outputs, fire the default trigger. A failed check writes an error text, fires
 * Error and returns before any call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Comment added by Unity upgrade script (UnityUpgradeHelper.cs)
    // Obsolete class.  You should update this code to match the corresponding functionality provided by the component these blocks used to interact with.
    //
    // UGUIHelpLink: ParticlesMigrationTips
    [System.ObsoleteAttribute]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.BroadcastMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    public class ParticleRendererBroadcastMessageDo : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Carries the renderer itself after a successful call, so later blocks can keep working on
        /// it.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleRenderer particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
            if (particleRenderer == null)
            {
                // The early return keeps the broadcast and all outputs from running for a null,
                // non-ParticleRenderer or destroyed input.
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // methodNameIn takes a reference cast, so null passes through. optionsIn is unboxed
            // and throws NullReferenceException if unset, and a throw here leaves every output
            // unwritten.
            particleRenderer.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
