/*
 * Exposes Animator.GetIKRotationWeight as a logic block. In reads the rotation weight of one IK
 * goal into result as a float, echoes the goal to goalOut and fires the success trigger. A null or
 * non-Animator input diverts to the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.GetIKRotationWeight()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - result (Single)\r\n")]
    [VisualLogicBlock("GetIKRotationWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorGetIKRotationWeightDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable goalIn;

        public Variable goalOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // The as cast turns a missing, destroyed or wrongly typed Animator into null, so each
            // of these reaches the Error branch instead of throwing.
            Animator animator = AnimatorIn.Value as Animator;
            if (animator == null)
            {
                errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = animator.GetIKRotationWeight((AvatarIKGoal)goalIn.Value);
            // The goal is cast only for the Unity call and is then copied as the raw object, so
            // goalOut holds exactly what goalIn held.
            goalOut.Value = goalIn.Value;
            ActivateTrigger();
        }
    }
}
