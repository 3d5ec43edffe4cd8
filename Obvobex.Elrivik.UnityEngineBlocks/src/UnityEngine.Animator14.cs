/*
 * Finds a component of a given Type on the Animator's GameObject or one of its parents, as an
 * Obsolete visual logic block. In validates the Animator input, calls GetComponentInParent with
 * tIn cast to Type, stores the hit in result and copies the Type to tOut before activating its
 * trigger. With no usable Animator it writes an error text and activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/Animator", ParentName="[Inherited] Animator Do")]
    [VisualLogicBlockDescription("Animator.GetComponentInParent()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class AnimatorGetComponentInParentDo : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Animator valueAnimatorIn = AnimatorIn.Value as Animator;
            if (valueAnimatorIn == null)
            {
                this.errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The search starts at the Animator's own GameObject and goes up through its parents;
            // a miss leaves null in result and still activates the parameterless trigger, not
            // Error.
            this.result.Value = valueAnimatorIn.GetComponentInParent((Type) tIn.Value);
            this.tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
