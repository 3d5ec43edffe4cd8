/*
 * Tests two TouchPhase values for equality, stores the outcome in result and branches on it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TouchPhase", ParentName = "TouchPhase Do")]
    [VisualLogicBlockDescription("Compares the two TouchPhase enumerations")]
    public class TouchPhaseCompareDo : LogicBlock
    {
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output, typeof(bool), Name="result")]public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        [EntryTrigger]
        public void In()
        {
			// Both inputs are unboxed, so an empty input or a value of an unrelated type throws
			// here, and no trigger fires.
			result.Value = ((TouchPhase)lhs.Value == (TouchPhase)rhs.Value);
			if((bool)result.Value) {
				// A match leaves through the no-argument ActivateTrigger, while a mismatch names
				// FALSE explicitly.
				ActivateTrigger();
			}
			else {
				ActivateTrigger("FALSE");
			}
        }
    }
}
