/*
 * Stops an Animator's recording from a visual logic block. In checks the Animator input, calls
 * StopRecording, and puts the same Animator in result before activating its trigger. A missing
 * Animator sets an error text and activates Error without calling StopRecording.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("StopRecording", "UnityEngine/Animator", ParentName="Animator Do")]
    [VisualLogicBlockDescription("Animator.StopRecording()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n\r\n")]
    public class AnimatorStopRecordingDo : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast maps any non-Animator input to null, so such inputs share the Error path
            // with an unset or destroyed Animator.
            Animator valueAnimatorIn = AnimatorIn.Value as Animator;
            if (valueAnimatorIn == null)
            {
                this.errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            valueAnimatorIn.StopRecording();
            this.result.Value = valueAnimatorIn;
            ActivateTrigger();
        }
    }
}
