/*
 * Calls BroadcastMessage on a ParticleRenderer with only a method name, then echoes the name to
 * methodNameOut and stores the renderer in result before firing the default trigger. If the input
 * is not a live ParticleRenderer, it writes an error text and fires Error without calling
 * anything.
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

Output parameters:
 - methodName (String)
")]
    public class ParticleRendererBroadcastMessageDo2 : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Holds the same renderer that was passed in, and is set only on the success path.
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
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The string cast lets a null name through to Unity but throws InvalidCastException
            // for a non-string value, before any output is written.
            particleRenderer.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;

            result.Value = particleRenderer;
            ActivateTrigger();
        }
    }
}
