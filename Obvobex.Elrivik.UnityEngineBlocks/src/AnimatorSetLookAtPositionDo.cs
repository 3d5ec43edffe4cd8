/*
 * Wraps Animator.SetLookAtPosition as a logic block. In hands the look-at target to the given
 * Animator, echoes the position to lookAtPositionOut, stores the Animator in result and fires the
 * success trigger. A null, destroyed or non-Animator input instead sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetLookAtPosition", "UnityEngine/Animator", ParentName = "Animator Do")]
    [VisualLogicBlockDescription("Animator.SetLookAtPosition()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - lookAtPosition (Vector3)\r\n\r\nOutput parameters:\r\n - lookAtPosition (Vector3)\r\n")]
    public class AnimatorSetLookAtPositionDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable lookAtPositionIn;

        public Variable lookAtPositionOut;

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

            // The Vector3 cast unboxes lookAtPositionIn. A null or differently typed value throws
            // before lookAtPositionOut or result is written.
            animator.SetLookAtPosition((Vector3)lookAtPositionIn.Value);
            lookAtPositionOut.Value = lookAtPositionIn.Value;
            // result carries the Animator instance, not a value produced by the call.
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
