/*
 * Sends a named message with one argument to a MonoBehaviour's GameObject, using the SendMessage
 * overload that takes no options. In checks the instance first: a null or destroyed one sets
 * errorMessage and fires Error. Otherwise the message is sent, methodName and value are echoed,
 * result is set to the instance, and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This block shares the SendMessage name and category with the other SendMessage blocks and is
    /// told apart by its parameter set: a name and a value, without options.
    /// </summary>
    [VisualLogicBlockDescription("MonoBehaviour.SendMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n"), VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), Obsolete]
    public class MonoBehaviourSendMessageDo1 : LogicBlock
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
        /// This field has no Parameter attribute. It receives the instance after the send.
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
            // The method name is cast from object without a check, and because no options are
            // passed, Unity applies its own default receiver requirement.
            monoBehaviour.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = monoBehaviour;
            this.ActivateTrigger();
        }
    }
}
