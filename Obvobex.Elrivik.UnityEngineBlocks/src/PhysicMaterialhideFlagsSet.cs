/*
 * Sets the hideFlags of the PhysicMaterial on PhysicMaterialIn from hideFlagsIn, then forwards
 * that material on PhysicMaterialOut. OnInitializeDefaultData registers the Exit and Error trigger
 * names. In sends a missing or non-PhysicMaterial input to Error with a message; otherwise it
 * assigns the flags and fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets hideFlags (HideFlags) property of PhysicMaterial
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of PhysicMaterial"),
    VisualLogicBlock("hideFlags",
        "UnityEngine/PhysicMaterial", ParentName = "[Inherited] PhysicMaterial Set")]
    public class PhysicMaterialhideFlagsSet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        /// <summary>
        /// hideFlags
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        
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
            // `as` turns both an empty input and a value of another type into null, so either
            // reaches the Error branch.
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
                
                 
                // The cast unboxes hideFlagsIn. A null value throws NullReferenceException and an
                // incompatible boxed type throws InvalidCastException. Nothing catches these, so
                // PhysicMaterialOut is not written and no trigger fires. The whole flags value
                // replaces the old one rather than being combined with it.
                physicMaterial.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value; 
                
				// The same material reference is forwarded, carrying the new flags.
				PhysicMaterialOut.Value = physicMaterial;
                ActivateTrigger();
            }
        }
    }
}
