/*
 * Wraps Animator.GetIKPosition as a logic block. In reads an Animator and an IK goal, stores the
 * queried Vector3 in result, echoes the goal to goalOut and fires the success trigger. A missing
 * Animator instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.GetIKPosition()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - result (Vector3)\r\n")]
    [VisualLogicBlock("GetIKPosition", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorGetIKPositionDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable goalIn;

        public Variable goalOut;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Three kinds of input all compare equal to null here and take the Error branch: a
            // null value, a value that is not an Animator, and a destroyed Animator, which Unity's
            // overloaded equality treats as null.
            Animator animator = AnimatorIn.Value as Animator;
            if (animator == null)
            {
                errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The unboxing cast throws if goalIn.Value is null or of an incompatible type, so no
            // output is written in that case.
            result.Value = animator.GetIKPosition((AvatarIKGoal)goalIn.Value);
            goalOut.Value = goalIn.Value;
            ActivateTrigger();
        }
    }
}
