/*
 * Performs the same curve-control check as the name-based block, but keyed by an integer parameter
 * id. In queries the Animator, stores the Boolean in result and copies the id to idOut. It then
 * fires FALSE when the parameter is not curve-driven and the parameterless trigger otherwise.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.IsParameterControlledByCurve()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - id (Int32)\r\n\r\nOutput parameters:\r\n - id (Int32)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("IsParameterControlledByCurve", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorIsParameterControlledByCurveDo1 : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable idIn;

        public Variable idOut;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            Animator animator = (Animator)AnimatorIn.Value;
            // The (int) cast unboxes idIn.Value, so it must hold a boxed Int32. A boxed long or
            // float throws InvalidCastException before result or idOut changes.
            result.Value = animator.IsParameterControlledByCurve((int)idIn.Value);
            idOut.Value = idIn.Value;
            if ((Boolean)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
