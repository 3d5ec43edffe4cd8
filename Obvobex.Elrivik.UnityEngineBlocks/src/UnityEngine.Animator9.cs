/*
 * Looks up a component of a given Type on the Animator's GameObject, as a visual logic block
 * marked Obsolete. In checks the Animator input, calls GetComponent with typeIn cast to Type,
 * stores the found Component in result, copies the Type to typeOut and activates its trigger. A
 * missing Animator writes an error text and activates Error, leaving result and typeOut as they
 * were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/Animator", ParentName="[Inherited] Animator Do")]
    [VisualLogicBlockDescription("Animator.GetComponent()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class AnimatorGetComponentDo : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name="type")]
        public Variable typeOut;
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
            // A Type with no matching component on that GameObject gives null in result; Error is
            // activated only when the Animator itself is missing.
            this.result.Value = valueAnimatorIn.GetComponent((Type) typeIn.Value);
            this.typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
