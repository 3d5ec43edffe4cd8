/*
 * Looks up a component by type name on the Animator's GameObject, as a visual logic block marked
 * Obsolete. In checks the Animator input, calls GetComponent with the string from typeIn, stores
 * the found Component in result, copies the name to typeOut and activates its trigger. A missing
 * Animator writes an error text and activates Error, leaving result and typeOut as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/Animator", ParentName="[Inherited] Animator Do")]
    [VisualLogicBlockDescription("Animator.GetComponent()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class AnimatorGetComponentDo1 : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(string), Name="type")]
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
            // A null, non-Animator or destroyed Animator all fail this check, the last through
            // Unity's overloaded equality.
            Animator valueAnimatorIn = AnimatorIn.Value as Animator;
            if (valueAnimatorIn == null)
            {
                this.errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // When no component matches the name, Unity returns null and result is set to null;
            // only a missing Animator, not a failed lookup, routes to Error.
            this.result.Value = valueAnimatorIn.GetComponent((string) typeIn.Value);
            this.typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
