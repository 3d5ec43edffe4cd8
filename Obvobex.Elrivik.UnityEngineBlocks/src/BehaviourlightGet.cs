/*
 * Reads the light property of a Behaviour as a logic block. In takes the Behaviour from its hub
 * input, writes light to the output and fires the success trigger, or fills the error message and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("light", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return light (Light) property of Behaviour")]
    [ObsoleteAttribute()]
    public class BehaviourlightGet : LogicBlock //light
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        [Parameter(VariableType.OUTPUT, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;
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
            // For example, an empty input and a Transform, which is not a Behaviour, both cast to
            // null here and go to Error.
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            lightOut.Value = rBehaviour.light;
            // Calling with no argument selects the success exit rather than the named Error
            // trigger.
            ActivateTrigger();
        }
    }
}
