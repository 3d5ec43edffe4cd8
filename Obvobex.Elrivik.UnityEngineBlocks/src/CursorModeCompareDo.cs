/*
 * Compares two CursorMode values from graph variables, stores the outcome in result and branches
 * on it. Equal values, such as Auto and Auto, store true and take the parameterless trigger.
 * Unequal ones, such as Auto and ForceSoftware, store false and fire FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CursorMode", ParentName = "CursorMode Do")]
    [VisualLogicBlockDescription("Compares the two CursorMode enumerations")]
    public class CursorModeCompareDo : LogicBlock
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
			// Both sides are unboxed straight to CursorMode, so each variable must hold a
			// CursorMode value.
			result.Value = ((CursorMode)lhs.Value == (CursorMode)rhs.Value);
            if ((bool) result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
