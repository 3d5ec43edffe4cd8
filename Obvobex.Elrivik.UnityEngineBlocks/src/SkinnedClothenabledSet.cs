/*
 * Turns the SkinnedCloth on SkinnedClothIn on or off from the bool in enabledIn, passes the same
 * component out on SkinnedClothOut and fires the parameterless trigger. If the input holds no
 * cloth, the error text is set and Error fires, leaving the output untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of SkinnedCloth")]
    [VisualLogicBlock("enabled","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothenabledSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Input,typeof(bool),Name= "enabled")]
        public Variable enabledIn;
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
	            // The bool cast needs enabledIn to hold a bool; if it throws, the enabled state is
	            // unchanged and nothing downstream runs.
	            SkinnedCloth.enabled = (bool)enabledIn.Value;
	            // The same reference is passed on, so blocks chained after this one act on the
	            // component that was just changed.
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
