/*
 * Wraps the five-argument Animator.SetLookAtWeight as a logic block. In passes the overall, body,
 * head, eyes and clamp weights to the Animator, copies each input to its matching output, stores
 * the Animator in result and fires the success trigger. A missing Animator sets errorMessage and
 * fires Error without touching any output.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetLookAtWeight", "UnityEngine/Animator", ParentName = "Animator Do")]
    [VisualLogicBlockDescription("Animator.SetLookAtWeight()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - weight (Single)\r\n - bodyWeight (Single)\r\n - headWeight (Single)\r\n - eyesWeight (Single)\r\n - clampWeight (Single)\r\n\r\nOutput parameters:\r\n - weight (Single)\r\n - bodyWeight (Single)\r\n - headWeight (Single)\r\n - eyesWeight (Single)\r\n - clampWeight (Single)\r\n")]
    public class AnimatorSetLookAtWeightDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable weightIn;

        public Variable weightOut;

        public Variable bodyWeightIn;

        public Variable bodyWeightOut;

        public Variable headWeightIn;

        public Variable headWeightOut;

        public Variable eyesWeightIn;

        public Variable eyesWeightOut;

        public Variable clampWeightIn;

        public Variable clampWeightOut;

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

            // The five inputs map by position to weight, bodyWeight, headWeight, eyesWeight and
            // clampWeight, so swapping two wires changes which weight Unity receives. Each input
            // must hold a boxed Single: 1 stored as an int fails to unbox, while 1f succeeds.
            animator.SetLookAtWeight((Single)weightIn.Value, (Single)bodyWeightIn.Value, (Single)headWeightIn.Value, (Single)eyesWeightIn.Value, (Single)clampWeightIn.Value);
            // The copies run only after the call returns, so an exception from any of the five
            // casts leaves all five outputs unwritten.
            weightOut.Value = weightIn.Value;
            bodyWeightOut.Value = bodyWeightIn.Value;
            headWeightOut.Value = headWeightIn.Value;
            eyesWeightOut.Value = eyesWeightIn.Value;
            clampWeightOut.Value = clampWeightIn.Value;
            result.Value = animator;
            ActivateTrigger();
        }
    }
}
