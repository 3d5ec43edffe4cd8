/*
 * Collects components of a given Type from the Animator's GameObject and its children, optionally
 * including inactive ones, as an Obsolete visual logic block. In checks the Animator input, calls
 * GetComponentsInChildren with tIn and includeInactiveIn, stores the array in result, copies both
 * inputs to their outputs and activates its trigger. A missing Animator writes an error text and
 * activates Error, leaving result, tOut and includeInactiveOut as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Animator", ParentName="[Inherited] Animator Do")]
    [VisualLogicBlockDescription("Animator.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class AnimatorGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;
        [Parameter(VariableType.Input, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Any value that is not a live Animator, including null or a destroyed object, fails
            // this test.
            Animator valueAnimatorIn = AnimatorIn.Value as Animator;
            if (valueAnimatorIn == null)
            {
                this.errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // includeInactive chooses the search set: true also searches inactive children, false
            // searches only active ones, the same as the one-argument overload in
            // AnimatorGetComponentsInChildrenDo. With no matches, result is an empty array.
            this.result.Value = valueAnimatorIn.GetComponentsInChildren((Type) tIn.Value, (bool) includeInactiveIn.Value);
            // Both inputs are copied after the call, for example tIn typeof(Light) and
            // includeInactiveIn true give tOut typeof(Light) and includeInactiveOut true.
            this.tOut.Value = tIn.Value;
            this.includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
