/*
 * Reads the useGravity flag of the SkinnedCloth given on SkinnedClothIn into usegravityOut and
 * fires the parameterless trigger; a missing or wrongly typed input sets errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return useGravity (Boolean) property of SkinnedCloth")]
    [VisualLogicBlock("useGravity","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothuseGravityGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable usegravityOut;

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
	        // Unity's overloaded comparison makes a destroyed component compare equal to null, so
	        // it also ends up on the Error path.
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            // The bool is stored once per call and is not kept in step with the cloth
	            // afterwards.
	            usegravityOut.Value = SkinnedCloth.useGravity;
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
