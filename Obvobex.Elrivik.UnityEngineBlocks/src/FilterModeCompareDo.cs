/*
 * Compares two FilterMode values from graph variables, stores the boolean outcome in result and
 * fires one of two branches. Point against Point stores true and takes the parameterless trigger.
 * Point against Bilinear stores false and fires FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FilterMode", ParentName = "FilterMode Do")]
    [VisualLogicBlockDescription("Compares the two FilterMode enumerations")]
    public class FilterModeCompareDo : LogicBlock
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
			// This block has no Error trigger, so neither variable is checked; both must hold
			// FilterMode values for the unboxing to succeed.
			result.Value = ((FilterMode)lhs.Value == (FilterMode)rhs.Value);
            if ((bool) result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
