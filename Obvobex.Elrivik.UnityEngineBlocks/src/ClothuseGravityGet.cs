/*
 * Reads a Cloth's useGravity flag into usegravityOut when In fires, then activates the unnamed
 * trigger. Without a Cloth it sets errorMessage and fires Error, and usegravityOut stays as it
 * was.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useGravity", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return useGravity (Boolean) property of Cloth")]
    public class ClothuseGravityGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable usegravityOut;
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
            // `as` yields null for a null or non-Cloth input, and Unity's overloaded != treats a
            // destroyed Cloth as null too, so each of these goes to Error.
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                bool useGravity = Cloth.useGravity;
                usegravityOut.Value = useGravity;
		        ActivateTrigger();   
	        }
        }
    }
}
