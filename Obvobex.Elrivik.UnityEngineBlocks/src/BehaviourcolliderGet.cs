/*
 * Exposes the collider property of a Behaviour as a logic block. In casts the hub input to
 * Behaviour, publishes its collider on the output and fires the success trigger, or sets the error
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider (Collider) property of Behaviour")]
    [VisualLogicBlockAttribute("collider", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [ObsoleteAttribute()]
    public class BehaviourcolliderGet : LogicBlock //collider
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");

            // In leaves either through the unnamed success call or through "Error", and that name
            // must match this registration.
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                // The text is the same whether the input was empty or of the wrong type.
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            colliderOut.Value = rBehaviour.collider;
            ActivateTrigger();
        }
    }
}
