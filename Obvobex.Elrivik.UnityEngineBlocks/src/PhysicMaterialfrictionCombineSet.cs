/*
 * Sets the frictionCombine mode of the PhysicMaterial on PhysicMaterialIn from frictionCombineIn,
 * then passes that material on through PhysicMaterialOut. OnInitializeDefaultData registers the
 * Exit and Error trigger names. In routes a missing or wrongly typed material to Error with a
 * message; otherwise it assigns the mode and fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets frictionCombine (PhysicMaterialCombine) property of PhysicMaterial
    /// </summary>
    [VisualLogicBlockDescription("Sets frictionCombine (PhysicMaterialCombine) property of PhysicMaterial"),
    VisualLogicBlock("frictionCombine",
        "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    public class PhysicMaterialfrictionCombineSet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        /// <summary>
        /// frictionCombine
        /// </summary>
        public Variable frictionCombineIn;
        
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
            // Both an empty input and a non-PhysicMaterial value become null here and lead to the
            // Error branch.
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
                 
                // frictionCombineIn is unboxed to the enum. A null throws NullReferenceException
                // and an incompatible boxed type throws InvalidCastException. Neither is caught,
                // so the material is not forwarded and no trigger fires.
                physicMaterial.frictionCombine = (UnityEngine.PhysicMaterialCombine)frictionCombineIn.Value; 
                
				// The changed material itself, not a copy, goes out so later blocks see the new
				// frictionCombine.
				PhysicMaterialOut.Value = physicMaterial;
                ActivateTrigger();
            }
        }
    }
}
