/*
 * Calls the one-argument Behaviour.SendMessageUpwards(methodName), which calls the named method
 * with no argument on the Behaviour's GameObject and each ancestor, under Unity's default
 * RequireReceiver option. In reports a missing Behaviour on Error with a message. Otherwise it
 * sends the message, echoes methodName, outputs the Behaviour and activates the success trigger
 * registered by OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Behaviour",
        ParentName = "[Inherited] Behaviour Do")]
    [VisualLogicBlockDescription("Behaviour.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [System.Obsolete]
    public class BehaviourSendMessageUpwardsDo2 : LogicBlock {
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
        /// Outputs the Behaviour itself, so a chain of blocks can keep targeting the same instance.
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
            // The receivers run before this call returns, so the outputs below are written only
            // after every matching method up the hierarchy has finished.
            behaviour.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = behaviour;
            ActivateTrigger();
        }
    }
}
