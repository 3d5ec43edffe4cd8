/*
 * Reads a Cloth's stretchingStiffness into stretchingstiffnessOut when In fires, then activates
 * the unnamed trigger. With no Cloth it sets errorMessage and fires Error, and the output keeps
 * its previous value.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("stretchingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return stretchingStiffness (Single) property of Cloth")]
    public class ClothstretchingStiffnessGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable stretchingstiffnessOut;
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
            // A null input, a non-Cloth object and a destroyed Cloth (through Unity's overloaded
            // !=) all fail the null check below.
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                float stretchingStiffness = Cloth.stretchingStiffness;
                stretchingstiffnessOut.Value = stretchingStiffness;
		        ActivateTrigger();   
	        }
        }
    }
}
