/*
 * Wraps Animator.SetIKRotation as a logic block. In sets the rotation target for one IK goal on
 * the given Animator, then echoes the goal and rotation to their outputs, places the Animator in
 * result and fires the success trigger. A missing Animator sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.SetIKRotation()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n - goalRotation (Quaternion)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - goalRotation (Quaternion)\r\n")]
    [VisualLogicBlock("SetIKRotation", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorSetIKRotationDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable goalIn;

        public Variable goalOut;

        public Variable goalRotationIn;

        public Variable goalRotationOut;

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

            // goalRotationIn must hold a boxed Quaternion. A Vector3 of Euler angles throws here
            // rather than being converted.
            animator.SetIKRotation((AvatarIKGoal)goalIn.Value, (Quaternion)goalRotationIn.Value);
            goalOut.Value = goalIn.Value;
            // The raw input objects are copied after the call succeeds, so if either cast throws,
            // neither output changes.
            goalRotationOut.Value = goalRotationIn.Value;
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
