/*
 * Wraps Animator.SetIKPositionWeight as a logic block. In applies a float weight to one IK goal's
 * position on the given Animator, copies the goal and value to their outputs, stores the Animator
 * in result and fires the success trigger. Without an Animator it reports via errorMessage and
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetIKPositionWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
    [VisualLogicBlockDescription("Animator.SetIKPositionWeight()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - goal (AvatarIKGoal)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - goal (AvatarIKGoal)\r\n - value (Single)\r\n")]
    public class AnimatorSetIKPositionWeightDo : LogicBlock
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

            // valueIn is unboxed as Single, so only a boxed float works. For example, 0.5 stored
            // as a double throws InvalidCastException, while 0.5f passes.
            animator.SetIKPositionWeight((AvatarIKGoal)goalIn.Value, (Single)valueIn.Value);
            goalOut.Value = goalIn.Value;
            valueOut.Value = valueIn.Value;
            // result is set to the Animator instance, not to the weight.
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
