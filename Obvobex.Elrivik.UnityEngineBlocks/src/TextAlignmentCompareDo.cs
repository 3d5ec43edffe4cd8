/*
 * Compares two TextAlignment values for equality, stores the bool in result and branches on it.
 * For example, Left against Left gives true and fires the parameterless trigger, while Left
 * against Center gives false and fires FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TextAlignment", ParentName = "TextAlignment Do")]
    [VisualLogicBlockDescription("Compares the two TextAlignment enumerations")]
    public class TextAlignmentCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both inputs are cast to TextAlignment without checks, so a null, or a value that
            // does not unbox to TextAlignment, throws before result is set.
            result.Value = (UnityEngine.TextAlignment)lhs.Value == (UnityEngine.TextAlignment)rhs.Value;

            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
