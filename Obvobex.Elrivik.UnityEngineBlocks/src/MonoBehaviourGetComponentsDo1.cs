/*
 * Runs the list-filling GetComponents overload as a logic block. The caller supplies a
 * List<Component> through resultsIn, Unity fills it in place, and the same list reference is
 * passed on through resultsOut. A null or destroyed instance sets errorMessage and fires Error.
 * Otherwise the type is echoed, result receives the instance itself, and the parameterless trigger
 * fires.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("MonoBehaviour.GetComponents()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n"), VisualLogicBlock("GetComponents", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), Obsolete]
    public class MonoBehaviourGetComponentsDo1 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(Type), Name="type")]
        public Variable typeOut;

        /// <summary>
        /// Whoever feeds this input must create the list. The block allocates none and hands the
        /// list straight to GetComponents.
        /// </summary>
        [Parameter(VariableType.Input, typeof(List<Component>), Name="results")]
        public Variable resultsIn;

        [Parameter(VariableType.Output, typeof(List<Component>), Name="results")]
        public Variable resultsOut;

        /// <summary>
        /// This field has no Parameter attribute. In stores the MonoBehaviour instance here, not
        /// the components.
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
            monoBehaviour.GetComponents((Type)this.typeIn.Value, (List<Component>)this.resultsIn.Value);
            this.typeOut.Value = this.typeIn.Value;
            // This copies the reference, not the contents, so resultsOut and resultsIn point to
            // the same list that GetComponents just filled.
            this.resultsOut.Value = this.resultsIn.Value;
            this.result.Value = monoBehaviour;
            this.ActivateTrigger();
        }
    }
}
