/*
 * Reads the damping float from the SkinnedCloth supplied on SkinnedClothIn and publishes it on
 * dampingOut before firing the parameterless trigger; when no cloth arrives, it writes a message
 * to errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return damping (Single) property of SkinnedCloth")]
    [VisualLogicBlock("damping","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothdampingGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable dampingOut;

        [Parameter(VariableType.Output,typeof(string),Name= "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // The names registered here must match the strings later passed to ActivateTrigger,
            // such as "Error" below.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
	        // The as cast gives null both for an empty input and for a value of another type, so
	        // both go to the Error branch.
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            dampingOut.Value = SkinnedCloth.damping;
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
