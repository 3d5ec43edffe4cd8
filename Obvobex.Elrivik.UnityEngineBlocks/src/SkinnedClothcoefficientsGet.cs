/*
 * Reads the coefficients array of the SkinnedCloth on SkinnedClothIn into coefficientsOut, or
 * reports an error when no cloth is given.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return coefficients (ClothSkinningCoefficient[]) property of SkinnedCloth")]
    [VisualLogicBlock("coefficients", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Get")]
    public class SkinnedClothcoefficientsGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable coefficientsOut;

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

            // The array returned by the property is stored as it comes, with no copy made by this
            // block, and on the Error path coefficientsOut keeps its earlier value.
            coefficientsOut.Value = SkinnedCloth.coefficients;

            ActivateTrigger();
        }
    }
}
