/*
 * Sets the thickness of the SkinnedCloth on SkinnedClothIn from the float in thicknessIn, passes
 * the same cloth out on SkinnedClothOut for chaining and fires the parameterless trigger. If no
 * cloth is supplied, errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets thickness (Single) property of SkinnedCloth")]
    [VisualLogicBlock("thickness","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedCloththicknessSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable thicknessIn;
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
	            // The float cast runs before SkinnedClothOut is written; if it fails, the cloth
	            // keeps its old thickness and no trigger fires.
	            SkinnedCloth.thickness = (float)thicknessIn.Value;
	            SkinnedClothOut.Value = SkinnedCloth;
			    this.ActivateTrigger();
	        }
	        else
	        {
			    // The message is set before Error fires, so blocks attached to that trigger can
			    // read it.
			    this.errorMessage.Value = "SkinnedCloth is NULL";
			    this.ActivateTrigger("Error");
	        }
        }
    }
}
