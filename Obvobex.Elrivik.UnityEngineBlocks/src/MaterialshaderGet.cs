/*
 * Reads the Shader used by the Material on MaterialIn and publishes it on shaderOut.
 * OnInitializeDefaultData registers the Exit and Error trigger names. In either reports a missing
 * Material through errorMessage and Error, or writes the shader and fires the unnamed success
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return shader (Shader) property of Material
    /// </summary>
    [VisualLogicBlockDescription("Return shader (Shader) property of Material"),
    VisualLogicBlock("shader",
        "UnityEngine/Material", ParentName = "Material Get")]
    public class MaterialshaderGet : LogicBlock
    {

        /// <summary>
        /// Material
        /// </summary>
        public Variable MaterialIn;
        
        /// <summary>
        /// shader
        /// </summary>
        public Variable shaderOut;
        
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
            // `as` returns null for an empty input and for a value of another type, so both end on
            // the Error path with the same message.
            UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;

            var isNotNull = (material != null);
            if (!isNotNull)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                
                 
                // shaderOut is written before the success trigger fires, so the block reached
                // through that trigger can already read the shader reference.
                shaderOut.Value = material.shader; 
				
				ActivateTrigger();
            }
        }
    }
}
