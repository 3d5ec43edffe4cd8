/*
 * Sets the selfCollision flag of the SkinnedCloth on SkinnedClothIn from the bool in
 * selfCollisionIn, forwards the same cloth on SkinnedClothOut and fires the parameterless trigger.
 * A null or non-cloth input instead writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets selfCollision (Boolean) property of SkinnedCloth")]
    [VisualLogicBlock("selfCollision","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothselfCollisionSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable selfCollisionIn;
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
	            // The property is written before the output is set; if the bool cast throws,
	            // neither the output nor any trigger is reached.
	            SkinnedCloth.selfCollision = (bool)selfCollisionIn.Value;
	            // Forwarding the input reference lets the next block chain further settings onto
	            // this same cloth.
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
