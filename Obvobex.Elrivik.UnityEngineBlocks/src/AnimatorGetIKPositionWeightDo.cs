/*
 * Exposes Animator.GetIKPositionWeight as a logic block. In looks up the current position weight
 * of the chosen IK goal, stores that float in result, passes the goal through to goalOut and fires
 * the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.GetIKPositionWeight()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - result (Single)\r\n")]
    [VisualLogicBlock("GetIKPositionWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorGetIKPositionWeightDo : LogicBlock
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
            Animator animator = AnimatorIn.Value as Animator;
            if (animator == null)
            {
                // The message is written before Error fires so that blocks wired to Error can read
                // it. result and goalOut are not written on this path.
                errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = animator.GetIKPositionWeight((AvatarIKGoal)goalIn.Value);
            // goalOut receives the same boxed object goalIn held, not the cast value, so the two
            // outputs always agree.
            goalOut.Value = goalIn.Value;
            ActivateTrigger();
        }
    }
}
