/*
 * Calls SendMessage on a ParticleRenderer with a method name and SendMessageOptions, then echoes
 * both to outputs, places the renderer in result and fires the default trigger. The renderer is
 * checked first. If it is not a live ParticleRenderer, the block writes an error text, fires Error
 * and returns, so no message goes out.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class ParticleRendererSendMessageDo3 : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Expected to hold a boxed SendMessageOptions, and read only once the renderer check has
        /// passed.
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
            // Unboxing optionsIn throws NullReferenceException if it is null. Since the outputs
            // are copied after this call, a throw leaves them untouched.
            particleRenderer.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;

            // result receives the renderer, letting the next block act on it without rewiring
            // ParticleRendererIn.
            result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
