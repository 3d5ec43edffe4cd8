/*
 * Tests two MasterServerEvent values for equality and stores the outcome in result. It then
 * branches, firing the FALSE trigger when the values differ and the parameterless default trigger
 * when they match.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Compares the two MasterServerEvent enumerations"), VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/MasterServerEvent", ParentName="MasterServerEvent Do")]
    public class MasterServerEventCompareDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(MasterServerEvent), Name="lhs")]
        public Variable lhs;
        [Parameter(VariableType.Input, typeof(MasterServerEvent), Name="rhs")]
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
            // Both inputs are unboxed to MasterServerEvent before the comparison.
            // RegistrationSucceeded against RegistrationSucceeded gives true, and
            // RegistrationSucceeded against HostListReceived gives false, which leads to FALSE.
            this.result.Value = (MasterServerEvent)this.lhs.Value == (MasterServerEvent)this.rhs.Value;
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
