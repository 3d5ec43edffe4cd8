/*
 * Calls SendMessage on a MonoBehaviour with a method name, one argument and SendMessageOptions, as
 * a logic block with Exit and Error triggers. Unity invokes the named method on every
 * MonoBehaviour attached to the same GameObject. When the instance input is null or destroyed, In
 * writes an error message and fires Error without sending. Otherwise it echoes all three inputs,
 * puts the instance in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), VisualLogicBlockDescription("MonoBehaviour.SendMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n"), Obsolete]
    public class MonoBehaviourSendMessageDo : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// The value is passed through as object without a cast, so any value, including null,
        /// reaches the receiving method unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// In unboxes this to SendMessageOptions, so a null or differently typed value throws
        /// before the message is sent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// This field has no Parameter attribute. It is set to the instance the message was sent
        /// through.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            MonoBehaviour monoBehaviour = this.MonoBehaviourIn.Value as MonoBehaviour;
            if (monoBehaviour == null)
            {
                this.errorMessage.Value = "MonoBehaviour Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // With RequireReceiver, Unity logs an error when no component has the named method,
            // while DontRequireReceiver sends without that error. The block itself sees neither
            // outcome and always continues to the parameterless trigger.
            monoBehaviour.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = monoBehaviour;
            this.ActivateTrigger();
        }
    }
}
