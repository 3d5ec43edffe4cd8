/*
 * Turns the collider2D property of a Behaviour into a logic block. In reads the hub Behaviour,
 * writes its collider2D to the output and fires the success trigger; a missing Behaviour sets the
 * error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of Behaviour")]
    [VisualLogicBlockAttribute("collider2D", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    public class Behaviourcollider2DGet : LogicBlock //collider2D
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
        [Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");

            // This trigger is registered under the same string that In passes to ActivateTrigger
            // on failure.
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Whatever the property returns, null included, goes out unchecked on the success
            // path.
            collider2dOut.Value = rBehaviour.collider2D;
            ActivateTrigger();
        }

    }
}
