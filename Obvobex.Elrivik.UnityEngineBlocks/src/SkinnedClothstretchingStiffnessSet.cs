/*
 * Writes the float from stretchingStiffnessIn into the stretchingStiffness property of the
 * SkinnedCloth on SkinnedClothIn, then hands the cloth on through SkinnedClothOut and fires the
 * parameterless trigger. With no cloth present, errorMessage is set and Error fires, with no
 * property changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets stretchingStiffness (Single) property of SkinnedCloth")]
    [VisualLogicBlock("stretchingStiffness","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothstretchingStiffnessSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        /// <summary>
        /// No range check is made here, so any float in this input is passed straight to the cloth.
        /// </summary>
        public Variable stretchingStiffnessIn;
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
	            // The input must hold a float; a boxed double or int would make this cast throw
	            // before SkinnedClothOut is set.
	            SkinnedCloth.stretchingStiffness = (float)stretchingStiffnessIn.Value;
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
