/*
 * Tests two TextAnchor inputs for equality, stores the bool in result and branches on it to one of
 * two trigger calls.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TextAnchor", ParentName = "TextAnchor Do")]
        [VisualLogicBlockDescription("Compares the two TextAnchor enumerations")]
    public class TextAnchorCompareDo : LogicBlock
    {
        public Variable lhs;

        public Variable rhs;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");

            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both sides are cast to TextAnchor and compared by value: UpperLeft against UpperLeft
            // gives true, and UpperLeft against LowerRight gives false.
            result.Value = (UnityEngine.TextAnchor)lhs.Value == (UnityEngine.TextAnchor)rhs.Value;

            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                // Unequal anchors take the named FALSE trigger, while the equal branch above uses
                // the no-argument call.
                ActivateTrigger("FALSE");
            }
        }
    }
}
