/*
 * Writes a float into a Cloth's stretchingStiffness when In fires, and passes the same Cloth out
 * through ClothOut for the next block. Without a Cloth it sets errorMessage, fires Error and
 * writes nothing.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("stretchingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets stretchingStiffness (Single) property of Cloth")]
    public class ClothstretchingStiffnessSet : LogicBlock
    {
        public Variable ClothIn;
        public Variable stretchingStiffnessIn;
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
                // The unbox works only for a boxed float. For example, a boxed double 0.5 throws
                // InvalidCastException instead of being converted.
                float stretchingStiffness = (float) stretchingStiffnessIn.Value;
                Cloth.stretchingStiffness = stretchingStiffness;
                // ClothOut is set after the assignment, so downstream blocks see the new
                // stiffness.
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
