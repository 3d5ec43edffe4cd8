/*
 * Exposes Behaviour.SendMessage, which calls the method named methodName on every MonoBehaviour
 * attached to the Behaviour's GameObject, passing value as its argument. In first checks the
 * Behaviour input; if it is missing, In sets the error message and activates Error. Otherwise it
 * sends the message, echoes methodName, value and options, outputs the Behaviour itself and
 * activates the success trigger. OnInitializeDefaultData registers the Exit and Error triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SendMessage", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.SendMessage()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    public class BehaviourSendMessageDo : LogicBlock {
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
        /// This input is typed object, so any value or null may be wired in. It is handed to the
        /// receiving method as the argument.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        // Parameter 'value'
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        // Parameter 'value'
        public Variable valueOut;

        /// <summary>
        /// Holds a SendMessageOptions value. RequireReceiver makes Unity log an error when no
        /// method named methodName is found; DontRequireReceiver does not.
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
            // SendMessage runs the receivers before it returns, so they have finished before the
            // outputs below are written. The options input must hold a boxed SendMessageOptions
            // for the unboxing cast.
            behaviour.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = behaviour;
            ActivateTrigger();
        }
    }
}
