/*
 * Replaces the Shader of the Material on MaterialIn with the one on shaderIn, then forwards that
 * Material on MaterialOut. OnInitializeDefaultData registers the Exit and Error trigger names. In
 * sends a missing or non-Material input to Error with a message; otherwise it assigns the shader
 * and fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets shader (Shader) property of Material
    /// </summary>
    [VisualLogicBlockDescription("Sets shader (Shader) property of Material"),
    VisualLogicBlock("shader",
        "UnityEngine/Material", ParentName = "Material Set")]
    public class MaterialshaderSet : LogicBlock
    {

        /// <summary>
        /// Material
        /// </summary>
        public Variable MaterialIn;
        /// <summary>
        /// shader
        /// </summary>
        public Variable shaderIn;
        
        /// <summary>
        /// Material
        /// </summary>
        public Variable MaterialOut;
        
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
            // An empty input and a value that is not a Material both become null here and take the
            // Error branch.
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
                 
                // Shader is a class, so a null shaderIn passes the cast unchanged. Any other type
                // throws InvalidCastException, which is not caught; in that case MaterialOut is
                // not written and neither trigger fires.
                material.shader = (UnityEngine.Shader)shaderIn.Value; 
                
				// The reference to the Material that was just changed is forwarded, so later
				// blocks work on the same object.
				MaterialOut.Value = material;
                ActivateTrigger();
            }
        }
    }
}
