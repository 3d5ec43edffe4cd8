/*
 * Calls Behaviour.SendMessageUpwards(methodName, options), which calls the named method without an
 * argument on the Behaviour's GameObject and on each ancestor. options controls whether a missing
 * receiver is reported. In routes a missing Behaviour to the Error trigger with a message.
 * Otherwise it sends the message, echoes methodName and options, outputs the Behaviour and
 * activates the success trigger. OnInitializeDefaultData registers Exit and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    public class BehaviourSendMessageUpwardsDo3 : LogicBlock {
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

        /// <summary>
        /// Must hold a boxed SendMessageOptions when In runs, since the cast below unboxes it and
        /// fails for any other type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        // Parameter 'options'
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        // Parameter 'options'
        public Variable optionsOut;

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
            // With DontRequireReceiver, a methodName found nowhere up the chain is ignored and the
            // block still reaches the success trigger. With RequireReceiver, Unity logs an error.
            behaviour.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = behaviour;
            ActivateTrigger();
        }
    }
}
