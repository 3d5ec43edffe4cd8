/*
 * Renames the PhysicMaterial on PhysicMaterialIn using the string on nameIn, then forwards that
 * material on PhysicMaterialOut. OnInitializeDefaultData registers the Exit and Error trigger
 * names. In routes a missing or wrongly typed material to Error with a message; otherwise it
 * assigns the name and fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets name (String) property of PhysicMaterial
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of PhysicMaterial"),
    VisualLogicBlock("name",
        "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Set")]
    public class PhysicMaterialnameSet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        /// <summary>
        /// name
        /// </summary>
        [Parameter(VariableType.In, typeof(System.String), Name = "name")]
        public Variable nameIn;
        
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
            // `as` gives null both for an empty input and for a value of any other type, so both
            // lead to the Error branch.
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
                
                 
                // String is a reference type, so a null nameIn passes the cast unchanged and is
                // assigned. A non-string value throws InvalidCastException, which is not caught,
                // so PhysicMaterialOut stays unwritten and no trigger fires.
                physicMaterial.name = (System.String)nameIn.Value; 
                
				// The renamed material itself is forwarded, not a copy.
				PhysicMaterialOut.Value = physicMaterial;
                ActivateTrigger();
            }
        }
    }
}
