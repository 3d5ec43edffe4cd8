/*
 * Advances an Animator by a given time step from a visual logic block. In checks the Animator
 * input, calls Update with deltaTimeIn cast to float, copies the step to deltaTimeOut and the
 * Animator to result, then activates its trigger. A missing Animator writes an error text and
 * activates Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Update", "UnityEngine/Animator", ParentName="Animator Do")]
    [VisualLogicBlockDescription("Animator.Update()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - deltaTime (Single)\r\n\r\nOutput parameters:\r\n - deltaTime (Single)\r\n")]
    public class AnimatorUpdateDo : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable deltaTimeIn;
        public Variable deltaTimeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Animator valueAnimatorIn = AnimatorIn.Value as Animator;
            if (valueAnimatorIn == null)
            {
                this.errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // deltaTime is in seconds, for example 0.5f moves the Animator half a second forward
            // in this single call. The direct float cast throws for a value of another type.
            valueAnimatorIn.Update((float) deltaTimeIn.Value);
            this.deltaTimeOut.Value = deltaTimeIn.Value;
            this.result.Value = valueAnimatorIn;
            ActivateTrigger();
        }
    }
}
