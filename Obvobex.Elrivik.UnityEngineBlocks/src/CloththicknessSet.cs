/*
 * Assigns a float from thicknessIn to a Cloth's thickness when In fires, then forwards the same
 * Cloth through ClothOut. A missing Cloth sets errorMessage, fires Error and skips the write.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("thickness", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets thickness (Single) property of Cloth")]
    public class CloththicknessSet : LogicBlock
    {
        public Variable ClothIn;
        public Variable thicknessIn;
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
                // Requires a boxed float. An int or double value throws here rather than reaching
                // the Error trigger.
                float thickness = (float) thicknessIn.Value;
                Cloth.thickness = thickness;
                // Written after the change, so chained blocks see the updated cloth.
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
