/*
 * Exposes Animator.GetIKRotation as a logic block. In reads the Animator and goal inputs, writes
 * the goal's current IK rotation as a Quaternion to result, copies the goal to goalOut, then fires
 * the success trigger. With no usable Animator it reports through errorMessage and the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.GetIKRotation()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - result (Quaternion)\r\n")]
    [VisualLogicBlock("GetIKRotation", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorGetIKRotationDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable goalIn;

        public Variable goalOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Both output triggers are registered at setup so that In can fire either one. Error
            // is the only trigger In activates by name.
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

            result.Value = animator.GetIKRotation((AvatarIKGoal)goalIn.Value);
            goalOut.Value = goalIn.Value;
            ActivateTrigger();
        }
    }
}
