/*
 * Exposes Behaviour.CompareTag as a visual logic block. In reads the Behaviour and tag inputs,
 * stores the comparison in result, copies the tag to its output and then branches on the outcome.
 * OnInitializeDefaultData registers the TRUE and FALSE output triggers that In chooses between.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("CompareTag", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.CompareTag()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [System.Obsolete]
    public class BehaviourCompareTagDo : LogicBlock {
        [Parameter(VariableType.Input, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        // Parameter 'Behaviour'
        public Variable BehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        // Error Message
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        // Parameter 'tag'
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        // Parameter 'tag'
        public Variable tagOut;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        // Result Value
        public Variable result;


        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }


        [EntryTrigger()]
        public void In() {
            // A direct cast with no null check is used here. The Behaviour input must therefore
            // already hold a Behaviour, since this block has no Error branch.
            UnityEngine.Behaviour behaviour = (UnityEngine.Behaviour)BehaviourIn.Value;
            result.Value = behaviour.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // For example, tag "Player" on a Behaviour whose GameObject is tagged "Player" gives
            // true and takes the parameterless ActivateTrigger call. Any other tag goes to FALSE.
            if ((bool)result.Value) {
                ActivateTrigger();
                return;
            }
            ActivateTrigger("FALSE");
        }
    }
}
