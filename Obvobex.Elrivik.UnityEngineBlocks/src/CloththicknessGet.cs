/*
 * Reads a Cloth's thickness into thicknessOut when In fires, then activates the unnamed trigger.
 * Without a Cloth it sets errorMessage and fires Error, and thicknessOut is not written.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("thickness", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return thickness (Single) property of Cloth")]
    public class CloththicknessGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable thicknessOut;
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
                float thickness = Cloth.thickness;
                // The float is boxed into the output Variable, so a Set block that reads it back
                // must unbox it as float.
                thicknessOut.Value = thickness;
		        ActivateTrigger();   
	        }
        }
    }
}
