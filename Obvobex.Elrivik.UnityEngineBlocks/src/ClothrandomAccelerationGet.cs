/*
 * Copies a Cloth's randomAcceleration into randomaccelerationOut when In fires, then activates the
 * unnamed trigger. With no Cloth it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("randomAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return randomAcceleration (Vector3) property of Cloth")]
    public class ClothrandomAccelerationGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable randomaccelerationOut;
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
            // A null or non-Cloth input becomes null here.
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                // Vector3 is a struct, so the value is copied into the output, and later edits to
                // that copy do not feed back into the cloth.
                Vector3 randomAcceleration = Cloth.randomAcceleration;
                randomaccelerationOut.Value = randomAcceleration;
		        ActivateTrigger();   
	        }
        }
    }
}
