/*
 * Wraps the audio property of a Behaviour as a logic block. In casts the hub input to Behaviour,
 * copies its audio value to the output and fires the unnamed success trigger; otherwise it reports
 * through the error message and Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Behaviour")]
    [VisualLogicBlockAttribute("audio", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [ObsoleteAttribute()]
    public class BehaviouraudioGet : LogicBlock //audio
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
        [Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");

            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                // Only the failure path writes errorMessage, so a later success leaves the old
                // message in place.
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The value is passed on without a null check.
            audioOut.Value = rBehaviour.audio;
            ActivateTrigger();
        }

    }
}
