/*
 * Reads the frictionCombine mode of the PhysicMaterial on PhysicMaterialIn and publishes it on
 * frictioncombineOut. OnInitializeDefaultData registers the Exit and Error trigger names. In
 * either reports a missing material through errorMessage and Error, or writes the mode and fires
 * the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return frictionCombine (PhysicMaterialCombine) property of PhysicMaterial
    /// </summary>
    [VisualLogicBlockDescription("Return frictionCombine (PhysicMaterialCombine) property of PhysicMaterial"),
    VisualLogicBlock("frictionCombine",
        "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
    public class PhysicMaterialfrictionCombineGet : LogicBlock
    {

        /// <summary>
        /// PhysicMaterial
        /// </summary>
        public Variable PhysicMaterialIn;
        
        /// <summary>
        /// frictionCombine
        /// </summary>
        public Variable frictioncombineOut;
        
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
            // `as` returns null both for an empty input and for a value that is not a
            // PhysicMaterial, so either one is handled as missing.
            UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;

            var isNotNull = (physicMaterial != null);
            if (!isNotNull)
            {
                // One message covers both the null input and the wrongly typed input, because `as`
                // does not distinguish them.
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                
                 
                // frictionCombine is an enum, so frictioncombineOut holds a boxed copy that later
                // changes to the material leave as it is.
                frictioncombineOut.Value = physicMaterial.frictionCombine; 
				
				ActivateTrigger();
            }
        }
    }
}
