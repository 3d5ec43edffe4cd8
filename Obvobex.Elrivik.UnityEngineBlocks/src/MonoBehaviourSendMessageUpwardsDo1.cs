/*
 * Calls the SendMessageUpwards overload that takes a method name and one argument, reaching the
 * instance's GameObject and its ancestors, with no options input. A null or destroyed instance
 * leads to errorMessage and the Error trigger. A valid one sends the message, echoes methodName
 * and value, stores the instance in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This is one of several SendMessageUpwards blocks under the same name and category; this one
    /// takes a name and a value input.
    /// </summary>
    [VisualLogicBlockDescription("MonoBehaviour.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n"), VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), Obsolete]
    public class MonoBehaviourSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// The value is forwarded as object with no cast, so null or a value of any type reaches
        /// the receiver as it is.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name="value")]
        public Variable valueOut;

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
            // Outputs are written only after this call returns. The Error path writes errorMessage
            // alone.
            monoBehaviour.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = monoBehaviour;
            this.ActivateTrigger();
        }
    }
}
