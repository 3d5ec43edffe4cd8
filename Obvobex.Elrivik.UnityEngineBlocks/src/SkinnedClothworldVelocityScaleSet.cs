/*
 * Writes the float in worldVelocityScaleIn to the worldVelocityScale of the SkinnedCloth on
 * SkinnedClothIn and forwards that same cloth on SkinnedClothOut; without a cloth it fires Error
 * and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets worldVelocityScale (Single) property of SkinnedCloth")]
    [VisualLogicBlock("worldVelocityScale", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Set")]
    public class SkinnedClothworldVelocityScaleSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable worldVelocityScaleIn;
        public Variable SkinnedClothOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var SkinnedCloth = SkinnedClothIn.Value as SkinnedCloth;
            if (SkinnedCloth == null)
            {
                errorMessage.Value = "SkinnedCloth is NULL";
                ActivateTrigger("Error");
                return;
            }

            // If this cast or the setter throws, execution never reaches SkinnedClothOut or the
            // success trigger, so neither the success trigger nor Error is activated for that
            // call.
            SkinnedCloth.worldVelocityScale = (float) worldVelocityScaleIn.Value;
            SkinnedClothOut.Value = SkinnedCloth;

            ActivateTrigger();
        }
    }
}
