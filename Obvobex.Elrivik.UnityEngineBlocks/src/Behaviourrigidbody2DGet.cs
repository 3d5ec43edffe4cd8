/*
 * Makes the rigidbody2D property of a Behaviour a logic block, and the class carries no
 * ObsoleteAttribute. In reads the hub Behaviour, writes rigidbody2D to the output and fires the
 * success trigger, or sets the error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Behaviour")]
    public class Behaviourrigidbody2DGet : LogicBlock //rigidbody2D
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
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
            // Unity's overloaded == also treats a destroyed Behaviour as null and sends it down
            // the Error path.
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                // The return skips the output write, so rigidbody2dOut keeps its previous value.
                return;
            }
            rigidbody2dOut.Value = rBehaviour.rigidbody2D;
            ActivateTrigger();
        }
    }
}
