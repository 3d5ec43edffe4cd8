/*
 * Wraps an equality test on two UnityEngine.NetworkConnectionError values as a logic block. It
 * stores the boolean outcome in result and branches on it through output triggers TRUE and FALSE,
 * which are registered at setup.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/NetworkConnectionError", ParentName="NetworkConnectionError Do"), VisualLogicBlockDescription("Compares the two NetworkConnectionError enumerations")]
    public class NetworkConnectionErrorCompareDo : LogicBlock
    {
        public Variable lhs;
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;
        public Variable rhs;

        [EntryTrigger]
        public void In()
        {
            // Both sides are unboxed, so a null lhs or rhs throws before result is assigned and no
            // trigger fires.
            this.result.Value = (NetworkConnectionError) this.lhs.Value == (NetworkConnectionError) this.rhs.Value;
            if ((bool) result.Value)
            {
                base.ActivateTrigger();
            }
            else
            {
                // A mismatch fires FALSE by name, while a match uses the parameterless trigger
                // call above.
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
