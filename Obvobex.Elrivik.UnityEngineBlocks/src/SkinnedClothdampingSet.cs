/*
 * Writes the float held by dampingIn into the damping property of the SkinnedCloth on
 * SkinnedClothIn, then hands the same cloth on through SkinnedClothOut so later blocks can keep
 * working on it. A missing or non-cloth input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets damping (Single) property of SkinnedCloth")]
    [VisualLogicBlock("damping","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothdampingSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable dampingIn;
        public Variable SkinnedClothOut;

        [Parameter(VariableType.Output,typeof(string),Name= "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            // The cast expects dampingIn to hold a float; it runs first, so if it throws,
	            // SkinnedClothOut stays unset and no trigger fires.
	            SkinnedCloth.damping = (float)dampingIn.Value;
	            SkinnedClothOut.Value = SkinnedCloth;
			    this.ActivateTrigger();
	        }
	        else
	        {
			    this.errorMessage.Value = "SkinnedCloth is NULL";
			    this.ActivateTrigger("Error");
	        }
        }
    }
}
