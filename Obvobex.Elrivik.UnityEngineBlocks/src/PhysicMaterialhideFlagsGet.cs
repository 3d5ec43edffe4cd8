/*
 * Reads the hideFlags of the PhysicMaterial on PhysicMaterialIn and publishes them on
 * hideflagsOut. OnInitializeDefaultData registers the Exit and Error trigger names. In either
 * reports a missing material through errorMessage and Error, or writes the flags and fires the
 * unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return hideFlags (HideFlags) property of PhysicMaterial
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of PhysicMaterial"),
    VisualLogicBlock("hideFlags",
        "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Get")]
    public class PhysicMaterialhideFlagsGet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        
        /// <summary>
        /// hideFlags
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        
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
            // `as` yields null for an empty input and for any value that is not a PhysicMaterial,
            // so both take the Error branch.
            UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;

            var isNotNull = (physicMaterial != null);
            if (!isNotNull)
            {
                // The same text is used whether the input was null or of the wrong type.
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                
                 
                // HideFlags is a flags enum, so the boxed value may combine several flags at once;
                // it is a copy and does not follow later changes to the material.
                hideflagsOut.Value = physicMaterial.hideFlags; 
				
				// The success trigger fires only after hideflagsOut is written.
				ActivateTrigger();
            }
        }
    }
}
