/*
 * Reads the max field of a JointTranslationLimits2D and outputs it as a float. When In fires, it
 * reads the struct from the input variable, writes its max to maxOut, and then fires the default
 * trigger followed by the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("max", "UnityEngine/JointTranslationLimits2D", ParentName="JointTranslationLimits2D Get"), VisualLogicBlockDescription("Return max (Single) property of JointTranslationLimits2D")]
    public class JointTranslationLimits2DmaxGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(JointTranslationLimits2D), Name="JointTranslationLimits2D")]
        public Variable JointTranslationLimits2DIn;
        [Parameter(VariableType.Out, typeof(float), Name="max")]
        public Variable maxOut;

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
            this.maxOut.Value = jointTranslationLimits2D.max;
            // maxOut is set before any trigger fires, so blocks wired to Exit read the new value.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
    }
}
