/*
 * Exposes, as a logic block, fetching every component of a given Type from a MonoBehaviour's
 * GameObject. In first checks the instance. If it is missing, In writes an error message and fires
 * Error. Otherwise it stores the Component[] in result, echoes the type and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), VisualLogicBlockDescription("MonoBehaviour.GetComponents()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n"), Obsolete]
    public class MonoBehaviourGetComponentsDo : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(Type), Name="type")]
        public Variable typeOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name="result")]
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
            // This comparison uses Unity's overloaded equality. An input that is null or of the
            // wrong type (the as-cast yields null) and a destroyed object all take the Error
            // branch.
            if (monoBehaviour == null)
            {
                this.errorMessage.Value = "MonoBehaviour Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // The cast to Type is not checked. On the Error path neither result nor typeOut is
            // written, so both keep the values from the previous run.
            this.result.Value = monoBehaviour.GetComponents((Type)this.typeIn.Value);
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
        }
    }
}
