/*
 * Wraps Animator.ResetTrigger by integer id. In clears that trigger parameter on the supplied
 * Animator, echoes the id to idOut, stores the Animator in result and fires the success trigger. A
 * null or non-Animator input sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.ResetTrigger()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - id (Int32)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n")]
    [VisualLogicBlock("ResetTrigger", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorResetTriggerDo1 : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable idIn;

        public Variable idOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            Animator animator = AnimatorIn.Value as Animator;
            if (animator == null)
            {
                errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The id must be a boxed Int32. Any other boxed numeric type fails to unbox and throws
            // before the outputs are written.
            animator.ResetTrigger((int)idIn.Value);
            idOut.Value = idIn.Value;
            // result holds the Animator instance itself, not a value produced by the reset.
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
