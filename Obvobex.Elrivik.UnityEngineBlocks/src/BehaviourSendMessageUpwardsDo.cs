/*
 * Calls Behaviour.SendMessageUpwards with all three arguments. Unity calls the method named
 * methodName on every MonoBehaviour of the Behaviour's GameObject and then on each of its
 * ancestors, passing value. In sends a missing or wrongly typed Behaviour input to the Error
 * trigger with a message. Otherwise it sends the message, echoes methodName, value and options,
 * outputs the Behaviour and activates the success trigger. OnInitializeDefaultData registers Exit
 * and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    public class BehaviourSendMessageUpwardsDo : LogicBlock {
        [Parameter(VariableType.Input, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        // Parameter 'Behaviour Instance'
        public Variable BehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        // Error Message
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        // Parameter 'methodName'
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        // Parameter 'methodName'
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        // Parameter 'value'
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        // Parameter 'value'
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        // Parameter 'options'
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        // Parameter 'options'
        public Variable optionsOut;

        /// <summary>
        /// This output is named result, but it carries the Behaviour the message was sent from, so
        /// later blocks can keep working with it.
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
            // as returns null both for an empty input and for an object that is not a Behaviour,
            // so the two cases share this branch.
            if (behaviour == null) {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // For example, methodName "OnHit" with RequireReceiver on a child whose parent defines
            // OnHit runs the parent's method and logs no error. If nothing in the chain defines
            // it, Unity logs an error.
            behaviour.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = behaviour;
            ActivateTrigger();
        }
    }
}
