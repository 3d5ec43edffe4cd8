/*
 * Sends a message by name, with no argument, to the components of a MonoBehaviour's GameObject. A
 * null or destroyed instance sends nothing, sets errorMessage and fires Error. Otherwise the name
 * is echoed, result receives the instance, and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), VisualLogicBlockDescription("MonoBehaviour.SendMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n"), Obsolete]
    public class MonoBehaviourSendMessageDo2 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// This field has no Parameter attribute. It holds the instance rather than a return value,
        /// because SendMessage returns nothing.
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
            // Only the name is passed, so the receiving method gets no argument value. On the
            // Error path methodNameOut and result stay untouched.
            monoBehaviour.SendMessage((string)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = monoBehaviour;
            this.ActivateTrigger();
        }
    }
}
