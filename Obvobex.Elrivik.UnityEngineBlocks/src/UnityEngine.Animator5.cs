/*
 * Starts recording on an Animator from a visual logic block. In checks the Animator input, calls
 * StartRecording with frameCountIn cast to int, copies the count to frameCountOut and the Animator
 * to result, then activates its trigger. A missing Animator writes an error text and activates
 * Error without recording.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StartRecording", "UnityEngine/Animator", ParentName="Animator Do")]
    [VisualLogicBlockDescription("Animator.StartRecording()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - frameCount (Int32)\r\n\r\nOutput parameters:\r\n - frameCount (Int32)\r\n")]
    public class AnimatorStartRecordingDo : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable frameCountIn;
        public Variable frameCountOut;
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
            // The count is cast straight to int; a value of another type throws here instead of
            // reaching Error.
            valueAnimatorIn.StartRecording((int) frameCountIn.Value);
            // The count is copied unchanged, for example 120 in gives frameCountOut 120.
            this.frameCountOut.Value = frameCountIn.Value;
            this.result.Value = valueAnimatorIn;
            ActivateTrigger();
        }
    }
}
