/*
 * Compares two ShadowProjection values. In unboxes lhs and rhs and stores whether they are equal
 * in result. It fires the parameterless trigger when they match and FALSE when they differ.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Compares the two ShadowProjection enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ShadowProjection", ParentName = "ShadowProjection Do" )]
    public class ShadowProjectionCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter( VariableType.Out, typeof( bool ), Name = "result" )]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = ((ShadowProjection)lhs.Value == (ShadowProjection)rhs.Value); // Must be set before trigger

            // The branch reads the bool back from result, so the output pin and the fired trigger
            // always agree.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
