/*
 * Turns a Behaviour's networkView property into a logic block. In reads the hub Behaviour, writes
 * networkView to the output and fires the success trigger; when the input is missing or of another
 * type it sets the error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("networkView", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [ObsoleteAttribute()]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Behaviour")]
    public class BehaviournetworkViewGet : LogicBlock //networkView
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;
        [Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        public override void OnInitializeDefaultData()
        {
            // Exit is registered alongside Error so that In has both a success exit and a failure
            // exit.
            RegisterOutputTrigger("Exit");

            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                // Only failures write errorMessage, so after a success it may still hold an older
                // message.
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            networkviewOut.Value = rBehaviour.networkView;
            ActivateTrigger();
        }
    }
}
