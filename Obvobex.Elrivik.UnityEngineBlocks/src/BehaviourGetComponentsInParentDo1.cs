/*
 * Calls Behaviour.GetComponentsInParent(Type, bool) to collect, as a Component array, every
 * component of type t on the Behaviour's GameObject and its ancestors. includeInactive decides
 * whether inactive GameObjects are searched too. In routes a missing Behaviour to the Error
 * trigger. Otherwise it runs the query, echoes both inputs to their matching outputs and activates
 * the success trigger. OnInitializeDefaultData registers Exit and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class BehaviourGetComponentsInParentDo1 : LogicBlock {
        [Parameter(VariableType.Input, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        // Parameter 'Behaviour Instance'
        public Variable BehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        // Error Message
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        // Parameter 't'
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        // Parameter 't'
        public Variable tOut;

        /// <summary>
        /// Must hold a boxed bool when In runs, since the cast below unboxes it directly.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        // Parameter 'includeInactive'
        public Variable includeInactiveIn;

        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        // Parameter 'includeInactive'
        public Variable includeInactiveOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        // Result Value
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
            // With includeInactive true, a match on a deactivated parent is included in the array.
            // With false it is left out.
            result.Value = behaviour.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Both inputs are echoed before the trigger call, so they are already set when the
            // success trigger is activated.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
