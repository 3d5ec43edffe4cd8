/*
 * Reads the min field of a JointTranslationLimits2D and outputs it as a float. When In fires, it
 * reads the struct from the input variable, writes its min to minOut, and then fires the default
 * trigger followed by the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return min (Single) property of JointTranslationLimits2D"), VisualLogicBlock("min", "UnityEngine/JointTranslationLimits2D", ParentName="JointTranslationLimits2D Get")]
    public class JointTranslationLimits2DminGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(JointTranslationLimits2D), Name="JointTranslationLimits2D")]
        public Variable JointTranslationLimits2DIn;
        [Parameter(VariableType.Out, typeof(float), Name="min")]
        public Variable minOut;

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
            // The cast unboxes a copy of the struct, so the input must hold a
            // JointTranslationLimits2D by the time In fires.
            JointTranslationLimits2D jointTranslationLimits2D = (JointTranslationLimits2D)this.JointTranslationLimits2DIn.Value;
            this.minOut.Value = jointTranslationLimits2D.min;
            // minOut is set before any trigger fires, so blocks wired to Exit read the new value.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
    }
}
