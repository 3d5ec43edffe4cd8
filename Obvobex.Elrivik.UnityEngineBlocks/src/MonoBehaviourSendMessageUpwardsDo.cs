/*
 * Calls SendMessageUpwards with a method name, an argument and SendMessageOptions, so Unity
 * invokes the named method on the instance's GameObject and on each of its ancestors in the
 * hierarchy. In rejects a null or destroyed instance by writing errorMessage and firing Error.
 * Otherwise it sends the message, echoes methodName, value and options, stores the instance in
 * result and fires the parameterless trigger. The output writes follow the send, so a failed cast
 * in the call leaves them as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), VisualLogicBlockDescription("MonoBehaviour.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n"), Obsolete]
    public class MonoBehaviourSendMessageUpwardsDo : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name="value")]
        public Variable valueOut;

        /// <summary>
        /// In unboxes this with a direct cast, so the input must hold a SendMessageOptions value;
        /// null throws before anything is sent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// This field has no Parameter attribute. It receives the MonoBehaviour after the send.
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
            // A component on this GameObject or any ancestor that defines methodName receives
            // value as its argument. With RequireReceiver, Unity reports an error when none is
            // found.
            monoBehaviour.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = monoBehaviour;
            this.ActivateTrigger();
        }
    }
}
