/*
 * Compares the two AnimatorCullingMode values held in lhs and rhs, stores whether they are equal
 * in result, then branches on that result: a match takes the argument-less ActivateTrigger call, a
 * mismatch fires FALSE.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Compares the two AnimatorCullingMode enumerations"), VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AnimatorCullingMode", ParentName="AnimatorCullingMode Do")]
    public class AnimatorCullingModeCompareDo : LogicBlock
    {
        public Variable lhs;

        public Variable rhs;

        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both operands are cast straight to the enum with no null or type check, so an
            // unexpected value throws here, before result is written or any trigger fires.
            result.Value = (UnityEngine.AnimatorCullingMode)lhs.Value == (UnityEngine.AnimatorCullingMode)rhs.Value;
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
