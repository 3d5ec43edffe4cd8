/*
 * Runs Behaviour.GetComponentsInParent(Type), which searches the Behaviour's own GameObject and
 * then its ancestors and returns every match as a Component array. In sends a missing or
 * non-Behaviour input to the Error trigger with a message. Otherwise it stores the array, echoes t
 * and activates the success trigger. OnInitializeDefaultData registers the Exit and Error triggers
 * that In uses.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class BehaviourGetComponentsInParentDo : LogicBlock {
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
            // This overload keeps Unity's default of skipping inactive GameObjects. For example,
            // with t set to Rigidbody on a child whose active parent has one, the array holds the
            // parent's Rigidbody.
            result.Value = behaviour.GetComponentsInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
