/*
 * Writes a float from bendingStiffnessIn into the bendingStiffness of the SkinnedCloth on
 * SkinnedClothIn, then passes that same cloth to SkinnedClothOut so later blocks can keep working
 * on it; a missing cloth goes to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets bendingStiffness (Single) property of SkinnedCloth")]
    [VisualLogicBlock("bendingStiffness", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothbendingStiffnessSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable bendingStiffnessIn;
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

            // The cast runs only after the null check, so an input that does not hold a float
            // throws here instead of taking the Error trigger.
            SkinnedCloth.bendingStiffness = (float) bendingStiffnessIn.Value;
            SkinnedClothOut.Value = SkinnedCloth;

            ActivateTrigger();
        }
    }
}
