/*
 * Tests two LogType values for equality and stores the outcome in result. It then branches, firing
 * the FALSE trigger when the values differ and the parameterless default trigger when they match.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Compares the two LogType enumerations"), VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/LogType", ParentName="LogType Do")]
    public class LogTypeCompareDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(LogType), Name="lhs")]
        public Variable lhs;
        [Parameter(VariableType.Input, typeof(LogType), Name="rhs")]
        public Variable rhs;
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed to LogType before the comparison. Error against Error gives
            // true, and Error against Warning gives false.
            this.result.Value = (LogType)this.lhs.Value == (LogType)this.rhs.Value;
            // result is written before either trigger fires, so both branches can read it.
            if (!((bool)this.result.Value))
            {
                base.ActivateTrigger("FALSE");
            }
            else
            {
                base.ActivateTrigger();
            }
        }
    }
}
