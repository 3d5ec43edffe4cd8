/*
 * Wraps Animator.SetTrigger by integer id as a logic block. In sets that trigger parameter on the
 * supplied Animator, echoes the id to idOut, stores the Animator in result and fires the success
 * trigger. Without a usable Animator it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetTrigger", "UnityEngine/Animator", ParentName = "Animator Do")]
    [VisualLogicBlockDescription("Animator.SetTrigger()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - id (Int32)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n")]
    public class AnimatorSetTriggerDo1 : LogicBlock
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

            // The (int) cast unboxes idIn.Value, so only a boxed Int32 works. The id is passed to
            // Unity unchanged and then echoed as the same object to idOut.
            animator.SetTrigger((int)idIn.Value);
            idOut.Value = idIn.Value;
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
