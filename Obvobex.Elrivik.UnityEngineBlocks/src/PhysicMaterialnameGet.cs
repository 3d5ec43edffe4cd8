/*
 * Reads the name of the PhysicMaterial on PhysicMaterialIn and publishes it on nameOut.
 * OnInitializeDefaultData registers the Exit and Error trigger names. In either reports a missing
 * material through errorMessage and Error, or writes the name and fires the unnamed success
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return name (String) property of PhysicMaterial
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of PhysicMaterial"),
    VisualLogicBlock("name",
        "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Get")]
    public class PhysicMaterialnameGet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        
        /// <summary>
        /// name
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "name")]
        public Variable nameOut;
        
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
            // An empty input and a value that is not a PhysicMaterial both come back null from
            // `as`, so both are treated as missing.
            UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;

            var isNotNull = (physicMaterial != null);
            if (!isNotNull)
            {
                // One message serves both the null input and the wrongly typed input.
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                
                 
                // Strings are immutable, so the name stored here does not change if the material
                // is renamed later.
                nameOut.Value = physicMaterial.name; 
				
				// The success trigger fires only after nameOut holds the name.
				ActivateTrigger();
            }
        }
    }
}
