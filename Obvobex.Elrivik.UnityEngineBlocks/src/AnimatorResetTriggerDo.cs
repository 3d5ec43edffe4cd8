/*
 * Wraps Animator.ResetTrigger by name. In clears the named trigger parameter on the supplied
 * Animator, passes the name through to nameOut, stores the Animator itself in result, then fires
 * the success trigger. Without an Animator it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ResetTrigger", "UnityEngine/Animator", ParentName = "Animator Do")]
    [VisualLogicBlockDescription("Animator.ResetTrigger()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
    public class AnimatorResetTriggerDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Input, typeof(String), Name = "name")]
        public Variable nameIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "name")]
        public Variable nameOut;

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

            // The string cast lets a null name through to Unity. Any non-string value throws
            // InvalidCastException before nameOut or result is written.
            animator.ResetTrigger((String)nameIn.Value);
            nameOut.Value = nameIn.Value;
            // result receives the Animator instance rather than a computed value, which exposes
            // the instance as an output of this block.
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
