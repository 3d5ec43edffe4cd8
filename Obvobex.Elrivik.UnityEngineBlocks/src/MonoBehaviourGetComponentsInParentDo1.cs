/*
 * Calls GetComponentsInParent on a MonoBehaviour with a caller-chosen Type and includeInactive
 * flag, and returns the Component[] through result. In rejects a null or destroyed instance with
 * an error message and the Error trigger. Otherwise it stores the array, echoes both inputs and
 * fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), VisualLogicBlockDescription("MonoBehaviour.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n"), Obsolete]
    public class MonoBehaviourGetComponentsInParentDo1 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;

        /// <summary>
        /// In reads this by unboxing to bool, so the input must hold a boxed Boolean; a null value
        /// throws before the lookup runs.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;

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
            if (monoBehaviour == null)
            {
                this.errorMessage.Value = "MonoBehaviour Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // When includeInactive is true, the lookup also collects components on inactive
            // GameObjects in the parent chain. When it is false, only active ones are returned.
            this.result.Value = monoBehaviour.GetComponentsInParent((Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
            this.tOut.Value = this.tIn.Value;
            // The echo outputs are written only after the lookup returns, so a failed cast or
            // lookup leaves both echoes and result unchanged.
            this.includeInactiveOut.Value = this.includeInactiveIn.Value;
            this.ActivateTrigger();
        }
    }
}
