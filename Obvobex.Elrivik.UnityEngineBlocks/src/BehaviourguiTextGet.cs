/*
 * Makes the guiText property of a Behaviour available as a logic block. In reads the hub
 * Behaviour, writes its guiText to the output and fires the success trigger, or sets the error
 * message and fires Error when the cast fails.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiText (GUIText) property of Behaviour")]
    [VisualLogicBlockAttribute("guiText", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [ObsoleteAttribute()]
    public class BehaviourguiTextGet : LogicBlock //guiText
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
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
            // The as-cast never throws; a value of any other type simply yields null.
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            guitextOut.Value = rBehaviour.guiText;
            // The unnamed call is the success exit, and errorMessage is not cleared here.
            ActivateTrigger();
        }
    }
}
