/*
 * Copies the worldAccelerationScale float of the SkinnedCloth on SkinnedClothIn into
 * worldaccelerationscaleOut; with no cloth it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return worldAccelerationScale (Single) property of SkinnedCloth")]
    [VisualLogicBlock("worldAccelerationScale", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Get")]
    public class SkinnedClothworldAccelerationScaleGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable worldaccelerationscaleOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Unity's == null is also true for a destroyed component, so a cloth destroyed earlier
            // takes the Error path rather than failing on the property read.
            var SkinnedCloth = SkinnedClothIn.Value as SkinnedCloth;
            if (SkinnedCloth == null)
            {
                errorMessage.Value = "SkinnedCloth is NULL";
                ActivateTrigger("Error");
                return;
            }

            worldaccelerationscaleOut.Value = SkinnedCloth.worldAccelerationScale;

            ActivateTrigger();
        }
    }
}
