/*
 * Exposes Animator.IsParameterControlledByCurve, keyed by parameter name, as a branching logic
 * block. In asks whether the named parameter is driven by an animation curve, stores the Boolean
 * in result, echoes the name to nameOut and then routes flow on that answer. The only triggers it
 * registers are TRUE and FALSE.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Animator.IsParameterControlledByCurve()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("IsParameterControlledByCurve", "UnityEngine/Animator", ParentName = "Animator Do")]
    public class AnimatorIsParameterControlledByCurveDo : LogicBlock
    {
        public Variable AnimatorIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Input, typeof(String), Name = "name")]
        public Variable nameIn;

        [Obvobex.Elrivik.Runtime.Parameter(VariableType.Output, typeof(String), Name = "name")]
        public Variable nameOut;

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
            // This direct cast throws InvalidCastException for a non-Animator value, and a null
            // value reaches the next call as a null reference.
            Animator animator = (Animator)AnimatorIn.Value;
            result.Value = animator.IsParameterControlledByCurve((String)nameIn.Value);
            nameOut.Value = nameIn.Value;
            // The branch reads result back and unboxes it, so it relies on the Boolean stored two
            // lines above. False fires FALSE by name, and true uses the parameterless trigger
            // call.
            if ((Boolean)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
