/*
 * Wraps the SendMessageUpwards overload that takes a method name and SendMessageOptions but no
 * argument value. For a null or destroyed instance, In stops with errorMessage set and fires the
 * Error trigger. Otherwise it sends the message up the hierarchy, echoes methodName and options,
 * stores the instance in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), VisualLogicBlockDescription("MonoBehaviour.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n"), Obsolete]
    public class MonoBehaviourSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// This input must hold a boxed SendMessageOptions, because the direct unboxing cast in In
        /// throws on null or on any other type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// This field has no Parameter attribute. In sets it to the MonoBehaviour used for the
        /// send.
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
            // No argument value is sent. With RequireReceiver, Unity reports an error when neither
            // the GameObject nor any ancestor defines the method, and DontRequireReceiver
            // suppresses that error.
            monoBehaviour.SendMessageUpwards((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = monoBehaviour;
            this.ActivateTrigger();
        }
    }
}
