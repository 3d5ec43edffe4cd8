/*
 * Assigns a Vector3 to a Cloth's externalAcceleration when In fires, and forwards the same Cloth
 * through ClothOut for chaining. A missing Cloth sets errorMessage, fires Error and skips the
 * assignment.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("externalAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets externalAcceleration (Vector3) property of Cloth")]
    public class ClothexternalAccelerationSet : LogicBlock
    {
        public Variable ClothIn;
        public Variable externalAccelerationIn;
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
                // The input must hold a boxed Vector3. Null or any other type throws during the
                // unbox, so such input never reaches the Error trigger.
                Vector3 externalAcceleration = (Vector3) externalAccelerationIn.Value;
                Cloth.externalAcceleration = externalAcceleration;
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
