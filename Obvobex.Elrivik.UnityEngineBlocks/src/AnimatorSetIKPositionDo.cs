/*
 * Wraps Animator.SetIKPosition as a logic block. In sets the position target for one IK goal on
 * the given Animator, echoes the goal and position to their outputs, publishes the Animator
 * through result and fires the success trigger. A missing Animator sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetIKPosition", "UnityEngine/Animator", ParentName = "Animator Do")]
    [VisualLogicBlockDescription("Animator.SetIKPosition()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n - goalPosition (Vector3)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - goalPosition (Vector3)\r\n")]
    public class AnimatorSetIKPositionDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable goalIn;

        public Variable goalOut;

        public Variable goalPositionIn;

        public Variable goalPositionOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // A destroyed Animator also compares equal to null under Unity's overloaded equality,
            // so it takes the Error branch too.
            Animator animator = AnimatorIn.Value as Animator;
            if (animator == null)
            {
                errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Both casts unbox before the Unity call runs. A goal or position of the wrong type,
            // or a null one, throws and leaves every output untouched.
            animator.SetIKPosition((AvatarIKGoal)goalIn.Value, (Vector3)goalPositionIn.Value);
            goalOut.Value = goalIn.Value;
            goalPositionOut.Value = goalPositionIn.Value;
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
