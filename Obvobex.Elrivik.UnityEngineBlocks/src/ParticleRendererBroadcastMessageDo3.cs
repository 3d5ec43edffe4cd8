/*
 * Calls BroadcastMessage on a ParticleRenderer with a method name and SendMessageOptions but no
 * argument. It then echoes name and options onto outputs and places the renderer in result. The
 * renderer check comes first: a null, wrongly typed or destroyed renderer leads to an error text
 * and the Error trigger, and nothing is sent.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class ParticleRendererBroadcastMessageDo3 : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Must hold a boxed SendMessageOptions value, which is unboxed when the message is sent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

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
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing a null optionsIn throws NullReferenceException, and any throw here happens
            // before the outputs below are copied.
            particleRenderer.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoing the inputs lets later blocks reuse the same name and options without wiring
            // back to their sources.
            optionsOut.Value = optionsIn.Value;

            result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
