/*
 * Wraps an equality test on two UnityEngine.LightType values as a logic block. The block writes
 * the boolean outcome to result and branches on it, after registering TRUE and FALSE output
 * triggers at setup.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/LightType", ParentName="LightType Do"), VisualLogicBlockDescription("Compares the two LightType enumerations")]
    public class LightTypeCompareDo : LogicBlock
    {
        public Variable lhs;
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;
        public Variable rhs;

        [EntryTrigger]
        public void In()
        {
            // Both casts are unboxing casts, so a null input throws NullReferenceException before
            // result is written or any trigger fires.
            this.result.Value = (LightType) this.lhs.Value == (LightType) this.rhs.Value;
            if ((bool) result.Value)
            {
                base.ActivateTrigger();
            }
            else
            {
                // Unequal values fire FALSE by name, while the equal case above uses the
                // parameterless call.
                base.ActivateTrigger("FALSE");
            }
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
    }
}
