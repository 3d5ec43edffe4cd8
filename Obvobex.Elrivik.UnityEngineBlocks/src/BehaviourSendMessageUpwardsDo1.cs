/*
 * Calls the two-argument Behaviour.SendMessageUpwards(methodName, value), which calls the named
 * method on the Behaviour's GameObject and on each ancestor with value as its argument, using
 * Unity's default options. In guards against a missing Behaviour by setting the error message and
 * activating Error. Otherwise it sends the message, echoes methodName and value, outputs the
 * Behaviour and activates the success trigger. OnInitializeDefaultData registers Exit and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [System.Obsolete]
    public class BehaviourSendMessageUpwardsDo1 : LogicBlock {
        [Parameter(VariableType.Input, typeof(UnityEngine.Behaviour), Name = "Behaviour Instance")]
        // Parameter 'Behaviour Instance'
        public Variable BehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        // Error Message
        public Variable errorMessage;

        /// <summary>
        /// Must hold a string when In runs, since the cast to string throws for any other type.
        /// </summary>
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
            // With no options argument, Unity applies SendMessageOptions.RequireReceiver. A
            // methodName that no component up the chain defines therefore makes Unity log an
            // error.
            behaviour.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = behaviour;
            ActivateTrigger();
        }
    }
}
