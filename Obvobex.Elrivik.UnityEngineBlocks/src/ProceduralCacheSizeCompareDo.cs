/*
 * Compares two ProceduralCacheSize inputs for equality, writes the Boolean to result, and fires
 * either the parameterless trigger or "FALSE".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ProceduralCacheSize", ParentName = "ProceduralCacheSize Do")]
    [VisualLogicBlockDescription("Compares the two ProceduralCacheSize enumerations")]
    public class ProceduralCacheSizeCompareDo : LogicBlock {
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
            // Both casts unbox the pin values, so a null on either side throws and neither trigger
            // fires.
            result.Value = ((ProceduralCacheSize)lhs.Value == (ProceduralCacheSize)rhs.Value);
            // The branch re-reads result after writing it, so the trigger chosen always matches
            // the value left on the output pin.
            if ((bool)result.Value) {
                base.ActivateTrigger();
            } else {
                base.ActivateTrigger("FALSE");
            }
    }
}
}
