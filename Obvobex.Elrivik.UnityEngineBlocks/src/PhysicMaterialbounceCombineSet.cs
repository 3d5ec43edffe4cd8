/*
 * Sets the bounceCombine mode of the PhysicMaterial on PhysicMaterialIn from bounceCombineIn, then
 * forwards that material on PhysicMaterialOut. OnInitializeDefaultData registers the Exit and
 * Error trigger names. In sends a missing or non-PhysicMaterial input to Error with a message;
 * otherwise it assigns the mode and fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets bounceCombine (PhysicMaterialCombine) property of PhysicMaterial
    /// </summary>
    [VisualLogicBlockDescription("Sets bounceCombine (PhysicMaterialCombine) property of PhysicMaterial"),
    VisualLogicBlock("bounceCombine",
        "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    public class PhysicMaterialbounceCombineSet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        /// <summary>
        /// bounceCombine
        /// </summary>
        public Variable bounceCombineIn;
        
        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialOut;
        
        /// <summary>
        /// Error Message (String)
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;


        /// <summary>
        /// Register input and output trigger
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry trigger
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // `as` gives null for an empty input and for any other type, so both reach the Error
            // branch.
            UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;

            var isNotNull = (physicMaterial != null);
            if (!isNotNull)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                 
                // The cast unboxes bounceCombineIn. A null value throws NullReferenceException and
                // an incompatible boxed type throws InvalidCastException. Neither is caught, so
                // PhysicMaterialOut is not written and no trigger fires.
                physicMaterial.bounceCombine = (UnityEngine.PhysicMaterialCombine)bounceCombineIn.Value; 
                
				// The same material reference is forwarded, so the next block sees the updated
				// bounceCombine.
				PhysicMaterialOut.Value = physicMaterial;
                ActivateTrigger();
            }
        }
    }
}
