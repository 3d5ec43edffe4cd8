/*
 * Reads the transform property of a Behaviour as a logic block. In pulls the Behaviour from the
 * hub input, writes its transform to the output and fires the success trigger, or sets the error
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("transform", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Behaviour")]
    [ObsoleteAttribute()]
    public class BehaviourtransformGet : LogicBlock //transform
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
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
                // The same message covers both an empty input and a value of the wrong type.
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This line runs only for a non-null Behaviour, since the error path has already
            // returned.
            transformOut.Value = rBehaviour.transform;
            ActivateTrigger();
        }
    }
}
