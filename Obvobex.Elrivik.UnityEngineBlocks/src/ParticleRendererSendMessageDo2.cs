/*
 * Calls SendMessage on a ParticleRenderer with only a method name, echoes that name to
 * methodNameOut and stores the renderer in result before firing the default trigger. A null,
 * wrongly typed or destroyed renderer skips the call and goes to Error with an error text.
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
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.SendMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class ParticleRendererSendMessageDo2 : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Typed as a plain Variable and filled with the renderer on success.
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
                // Error Message is the only output written on this path; In does not write
                // methodNameOut or result here.
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A non-string methodNameIn throws InvalidCastException here, before any output is
            // set.
            particleRenderer.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;

            result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
