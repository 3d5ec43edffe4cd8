/*
 * Turns gravity on or off for the SkinnedCloth on SkinnedClothIn from the bool in useGravityIn,
 * forwards the same cloth on SkinnedClothOut and fires the parameterless trigger. With no cloth
 * present, it writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets useGravity (Boolean) property of SkinnedCloth")]
    [VisualLogicBlock("useGravity","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothuseGravitySet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable useGravityIn;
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
	            // The bool cast needs useGravityIn to hold a bool; if it throws, the flag is
	            // unchanged and no trigger fires.
	            SkinnedCloth.useGravity = (bool)useGravityIn.Value;
	            SkinnedClothOut.Value = SkinnedCloth;
			    this.ActivateTrigger();
	        }
	        else
	        {
			    // On this path neither useGravityIn nor SkinnedClothOut is touched.
			    this.errorMessage.Value = "SkinnedCloth is NULL";
			    this.ActivateTrigger("Error");
	        }
        }
    }
}
