/*
 * Plays an Animator state chosen by hash, as a visual logic block. In reads the Animator and the
 * hash from its input variables, calls Play, then writes the hash and the same Animator back out
 * before activating its trigger. A missing Animator instead sets an error text and activates
 * Error, and Play is not called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Play", "UnityEngine/Animator", ParentName="Animator Do")]
    [VisualLogicBlockDescription("Animator.Play()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - stateNameHash (Int32)\r\n\r\nOutput parameters:\r\n - stateNameHash (Int32)\r\n")]
    public class AnimatorPlayDo5 : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable stateNameHashIn;
        public Variable stateNameHashOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null for a value that is not an Animator, and Unity's overloaded
            // equality also treats a destroyed Animator as null, so all of these cases take the
            // Error path.
            Animator valueAnimatorIn = AnimatorIn.Value as Animator;
            if (valueAnimatorIn == null)
            {
                this.errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the Animator input is checked beforehand, so a hash value that cannot be cast
            // to int throws here instead of activating Error.
            valueAnimatorIn.Play((int) stateNameHashIn.Value);
            this.stateNameHashOut.Value = stateNameHashIn.Value;
            this.result.Value = valueAnimatorIn;
            ActivateTrigger();
        }
    }
}
