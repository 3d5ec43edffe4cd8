/*
 * Calls Animator.SetTarget from a visual logic block. In reads the Animator, an AvatarTarget and a
 * normalized time from input variables, calls SetTarget, copies both arguments and the Animator to
 * outputs, then activates its trigger. When no usable Animator is present it writes an error text,
 * activates Error and skips SetTarget, leaving the other outputs as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetTarget", "UnityEngine/Animator", ParentName="Animator Do")]
    [VisualLogicBlockDescription("Animator.SetTarget()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - targetIndex (AvatarTarget)\r\n - targetNormalizedTime (Single)\r\n\r\nOutput parameters:\r\n - targetIndex (AvatarTarget)\r\n - targetNormalizedTime (Single)\r\n")]
    public class AnimatorSetTargetDo : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable targetIndexIn;
        public Variable targetIndexOut;
        public Variable targetNormalizedTimeIn;
        public Variable targetNormalizedTimeOut;
        public Variable result;

        /// <summary>
        /// Registers the Exit and Error output triggers; Error is the one In names when the
        /// Animator input is missing.
        /// </summary>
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
            // Both arguments are cast directly, and only the Animator was checked, so a value that
            // does not cast throws here rather than reaching Error.
            valueAnimatorIn.SetTarget((AvatarTarget) targetIndexIn.Value, (float) targetNormalizedTimeIn.Value);
            // The outputs are filled only after SetTarget returns, so they already hold this
            // call's arguments when the trigger is activated.
            this.targetIndexOut.Value = targetIndexIn.Value;
            this.targetNormalizedTimeOut.Value = targetNormalizedTimeIn.Value;
            this.result.Value = valueAnimatorIn;
            ActivateTrigger();
        }
    }
}
