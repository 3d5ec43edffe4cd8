/*
 * Reads the selfCollision flag of the SkinnedCloth on SkinnedClothIn into selfcollisionOut and
 * fires the parameterless trigger; with no cloth on the input, it sets errorMessage and fires the
 * Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return selfCollision (Boolean) property of SkinnedCloth")]
    [VisualLogicBlock("selfCollision","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothselfCollisionGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        /// <summary>
        /// This output carries no Parameter attribute, so unlike errorMessage it declares no type
        /// or display name here.
        /// </summary>
        public Variable selfcollisionOut;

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
	            // The bool is boxed into the output value when it is stored.
	            selfcollisionOut.Value = SkinnedCloth.selfCollision;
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
