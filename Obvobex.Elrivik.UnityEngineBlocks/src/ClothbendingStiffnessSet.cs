/*
 * Writes a float into a Cloth's bendingStiffness when In fires, then hands the same Cloth on
 * through ClothOut so Set blocks can be chained. A missing Cloth sets errorMessage and fires
 * Error, and leaves both the cloth and ClothOut unchanged.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("bendingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets bendingStiffness (Single) property of Cloth")]
    public class ClothbendingStiffnessSet : LogicBlock
    {
        public Variable ClothIn;
        public Variable bendingStiffnessIn;
        public Variable ClothOut;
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
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                // Unboxing needs the input to hold exactly a boxed float. A boxed double or int
                // throws InvalidCastException here instead of firing Error.
                float bendingStiffness = (float) bendingStiffnessIn.Value;
                Cloth.bendingStiffness = bendingStiffness;
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
