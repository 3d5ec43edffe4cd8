/*
 * Copies a Cloth's externalAcceleration into externalaccelerationOut when In fires, then activates
 * the unnamed trigger. Without a Cloth it sets errorMessage, fires Error and leaves the output
 * unchanged.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("externalAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return externalAcceleration (Vector3) property of Cloth")]
    public class ClothexternalAccelerationGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable externalaccelerationOut;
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
                // Vector3 is a struct, so the output holds a copy. Changing that copy later does
                // not change the cloth's acceleration; that takes the matching Set block.
                Vector3 externalAcceleration = Cloth.externalAcceleration;
                externalaccelerationOut.Value = externalAcceleration;
		        ActivateTrigger();   
	        }
        }
    }
}
