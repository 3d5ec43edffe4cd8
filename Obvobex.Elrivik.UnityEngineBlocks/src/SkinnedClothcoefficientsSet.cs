/*
 * Replaces the coefficients array of the SkinnedCloth on SkinnedClothIn with the
 * ClothSkinningCoefficient[] held in coefficientsIn, and hands the same cloth on through
 * SkinnedClothOut so blocks can be chained.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets coefficients (ClothSkinningCoefficient[]) property of SkinnedCloth")]
    [VisualLogicBlock("coefficients", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Set")]
    public class SkinnedClothcoefficientsSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable coefficientsIn;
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

            // The reference cast lets a null array through to the property, while any value that
            // is not a ClothSkinningCoefficient[] throws here rather than reaching Error.
            SkinnedCloth.coefficients = (ClothSkinningCoefficient[]) coefficientsIn.Value;
            SkinnedClothOut.Value = SkinnedCloth;

            ActivateTrigger();
        }
    }
}
