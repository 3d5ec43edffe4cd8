/*
 * Writes a Vector3 into a Cloth's randomAcceleration when In fires, and forwards the same Cloth
 * through ClothOut so several Set blocks can run on one cloth in sequence. Without a Cloth,
 * errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("randomAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets randomAcceleration (Vector3) property of Cloth")]
    public class ClothrandomAccelerationSet : LogicBlock
    {
        public Variable ClothIn;
        public Variable randomAccelerationIn;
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
                // Only a boxed Vector3 unboxes here. Null or another type throws instead of taking
                // the Error path.
                Vector3 randomAcceleration = (Vector3) randomAccelerationIn.Value;
                Cloth.randomAcceleration = randomAcceleration;
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
