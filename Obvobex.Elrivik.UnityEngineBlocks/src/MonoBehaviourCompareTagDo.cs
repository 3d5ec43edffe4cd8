/*
 * Wraps a tag comparison on a MonoBehaviour as a visual logic block. In reads the instance and the
 * tag from input variables, stores the Boolean outcome in result, echoes the tag to tagOut, and
 * then branches on the outcome. It registers TRUE and FALSE triggers and no Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("MonoBehaviour.CompareTag()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n"), VisualLogicBlock("CompareTag", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do"), Obsolete]
    public class MonoBehaviourCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Unlike the other fields, this one has no Parameter attribute, and In reads it with a
        /// direct cast rather than an as-cast.
        /// </summary>
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="tag")]
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof(string), Name="tag")]
        public Variable tagOut;

        [Parameter(VariableType.Output, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            MonoBehaviour monoBehaviour = (MonoBehaviour)this.MonoBehaviourIn.Value;
            // The direct cast above throws InvalidCastException for a value that is not a
            // MonoBehaviour, and a null instance fails at this call, so no output is written in
            // either case.
            this.result.Value = monoBehaviour.CompareTag((string)this.tagIn.Value);
            this.tagOut.Value = this.tagIn.Value;
            // This branches on the value just stored. For example, a matching tag stores true and
            // takes the parameterless ActivateTrigger call, while false goes to FALSE.
            if ((bool)this.result.Value)
            {
                this.ActivateTrigger();
                return;
            }
            this.ActivateTrigger("FALSE");
        }
    }
}
