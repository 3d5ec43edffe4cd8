/*
 * Compares two values of the ADBannerView.Layout enum. In stores the equality in result, then
 * takes the argumentless trigger on true or FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare","UnityEngine/[Enumerations]/Layout", ParentName = "Layout Do")]
    [VisualLogicBlockDescription("Compares the two Layout enumerations")]
    public class LayoutCompareDo:LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.LocalVariable, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {           
            // The enum is nested inside ADBannerView, so the full qualified name is required.
            // Unboxing a null Value or a value of another type throws, and nothing here catches
            // it.
            result.Value = ((UnityEngine.ADBannerView.Layout)lhs.Value)==((UnityEngine.ADBannerView.Layout)rhs.Value);
            // Example: equal inputs store true and take the argumentless call, and unequal inputs
            // store false and name FALSE.
            if ((bool)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
        }
    }
}
