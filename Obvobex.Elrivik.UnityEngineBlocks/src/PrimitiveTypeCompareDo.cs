/*
 * Tests two PrimitiveType inputs for equality and stores the outcome in result. It then branches:
 * the parameterless trigger fires on a match, and "FALSE" fires otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/PrimitiveType", ParentName = "PrimitiveType Do")]
    [VisualLogicBlockDescription("Compares the two PrimitiveType enumerations")]
    public class PrimitiveTypeCompareDo : LogicBlock {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.OutputPin, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
        public void In() {
            // Unboxing a null pin to the enum throws before result is written. For example, Cube
            // against Sphere gives false, which takes the "FALSE" branch.
            result.Value = ((PrimitiveType)lhs.Value == (PrimitiveType)rhs.Value);
            if ((bool)result.Value) {
                base.ActivateTrigger();
            } else {
                base.ActivateTrigger("FALSE");
            }
    }
}
}
