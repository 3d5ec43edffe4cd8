/*
 * Produces a JointTranslationLimits2D whose min is replaced by a float input. When In fires, it
 * unboxes the struct, overwrites min, stores the changed copy in JointTranslationLimits2DOut, and
 * then fires the default and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets min (Single) property of JointTranslationLimits2D"), VisualLogicBlock("min", "UnityEngine/JointTranslationLimits2D", ParentName="JointTranslationLimits2D Set")]
    public class JointTranslationLimits2DminSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(JointTranslationLimits2D), Name="JointTranslationLimits2D")]
        public Variable JointTranslationLimits2DIn;
        [Parameter(VariableType.Input, typeof(float), Name="min")]
        public Variable minIn;
        [Parameter(VariableType.Out, typeof(JointTranslationLimits2D), Name="JointTranslationLimits2D")]
        public Variable JointTranslationLimits2DOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            JointTranslationLimits2D jointTranslationLimits2D = (JointTranslationLimits2D)this.JointTranslationLimits2DIn.Value;
            // The struct is a value type, so this changes only the local copy and the input
            // variable keeps its old min. For min 0, max 5 and an input of 2, the output holds min
            // 2 and max 5, while the input still reads 0.
            jointTranslationLimits2D.min = (float)this.minIn.Value;
            this.JointTranslationLimits2DOut.Value = jointTranslationLimits2D;
            // The triggers fire after the output is stored, so downstream blocks see the changed
            // struct.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
    }
}
