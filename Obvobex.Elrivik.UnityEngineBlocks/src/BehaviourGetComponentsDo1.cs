/*
 * Calls the list-filling overload Behaviour.GetComponents(Type, List<Component>). Instead of
 * returning a new array, Unity writes the matching components of the Behaviour's GameObject into a
 * list supplied by the caller. In sends a missing Behaviour to the Error trigger. Otherwise it
 * fills the list, echoes the type and the list, outputs the Behaviour itself and activates the
 * success trigger. OnInitializeDefaultData registers Exit and Error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetComponents", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.GetComponents()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    [System.Obsolete]
    public class BehaviourGetComponentsDo1 : LogicBlock {
        [Parameter(VariableType.Input, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        // Parameter 'Behaviour Instance'
        public Variable BehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        // Error Message
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        // Parameter 'type'
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        // Parameter 'type'
        public Variable typeOut;

        /// <summary>
        /// The caller owns this list. The same instance is filled and then passed on through
        /// resultsOut.
        /// </summary>
        [Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
        // Parameter 'results'
        public Variable resultsIn;

        [Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
        // Parameter 'results'
        public Variable resultsOut;

        /// <summary>
        /// Despite the name result, this output carries the Behaviour instance, not the components.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Behaviour), Name = "Behaviour")]
        // Parameter 'Behaviour'
        public Variable result;


        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger()]
        public void In() {
            UnityEngine.Behaviour behaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (behaviour == null) {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // resultsIn must hold a List<Component>, because the block creates no list of its own.
            behaviour.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            resultsOut.Value = resultsIn.Value;
            result.Value = behaviour;
            ActivateTrigger();
        }
    }
}
