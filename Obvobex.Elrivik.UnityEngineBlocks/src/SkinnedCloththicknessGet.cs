/*
 * Reads the thickness float of the SkinnedCloth on SkinnedClothIn into thicknessOut and fires the
 * parameterless trigger; a null or non-cloth input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return thickness (Single) property of SkinnedCloth")]
    [VisualLogicBlock("thickness","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedCloththicknessGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable thicknessOut;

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
	        // Both an empty input and a value of the wrong type become null here and take the
	        // Error branch.
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            // The value is read once, when In runs, so the output does not follow later
	            // changes to the cloth.
	            thicknessOut.Value = SkinnedCloth.thickness;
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
