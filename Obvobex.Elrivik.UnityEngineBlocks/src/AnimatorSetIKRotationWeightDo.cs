/*
 * Wraps Animator.SetIKRotationWeight as a logic block. In applies a float weight to one IK goal's
 * rotation on the given Animator, copies the goal and weight to their outputs, stores the Animator
 * in result and fires the success trigger. Without an Animator it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.SetIKRotationWeight()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - value (Single)\r\n")]
    [VisualLogicBlock("SetIKRotationWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorSetIKRotationWeightDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable goalIn;

        public Variable goalOut;

        public Variable valueIn;

        public Variable valueOut;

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

            // Both inputs are unboxed: the weight must be a boxed Single, so 1 stored as an int
            // throws while 1f succeeds.
            animator.SetIKRotationWeight((AvatarIKGoal)goalIn.Value, (Single)valueIn.Value);
            goalOut.Value = goalIn.Value;
            valueOut.Value = valueIn.Value;
            // result is given the Animator instance itself, not the weight that was set.
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
