/*
 * Runs Behaviour.GetComponents(Type) from a visual logic graph and returns every component of the
 * given type on the Behaviour's GameObject as a Component array. OnInitializeDefaultData registers
 * the Exit and Error triggers. In checks the Behaviour input first, then either reports an error
 * or runs the query, fills the outputs and activates the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetComponents", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.GetComponents()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class BehaviourGetComponentsDo : LogicBlock {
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

        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        // Result Value
        public Variable result;


        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger()]
        public void In() {
            // The as cast gives null both for an empty input and for a value of another type. Both
            // cases end on the Error trigger with the message set.
            UnityEngine.Behaviour behaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (behaviour == null) {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The result and the echoed type are written before ActivateTrigger, so they are
            // already set when the success trigger is activated.
            result.Value = behaviour.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
