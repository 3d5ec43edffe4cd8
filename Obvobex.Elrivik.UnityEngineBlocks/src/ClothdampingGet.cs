/*
 * Reads a Cloth's damping into dampingOut when In fires, then activates the unnamed trigger.
 * Without a Cloth it sets errorMessage and fires Error, and dampingOut keeps whatever it held
 * before.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("damping", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return damping (Single) property of Cloth")]
    public class ClothdampingGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable dampingOut;
	    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            // `as` returns null for a null or non-Cloth value, and Unity's overloaded comparison
            // also counts a destroyed Cloth as null, so all three take the Error path.
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                float damping = Cloth.damping;
                dampingOut.Value = damping;
		        ActivateTrigger();   
	        }
        }
    }
}
