/*
 * Writes the color given on colorIn into the Material on MaterialIn, then passes that same
 * Material on through MaterialOut. OnInitializeDefaultData registers the Exit and Error trigger
 * names. In sends a missing or non-Material input to Error with a message; otherwise it assigns
 * the color and fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets color (Color) property of Material
    /// </summary>
    [VisualLogicBlockDescription("Sets color (Color) property of Material"),
    VisualLogicBlock("color",
        "UnityEngine/Material", ParentName = "Material Set")]
    public class MaterialcolorSet : LogicBlock
    {

        /// <summary>
        /// Material
        /// </summary>
        public Variable MaterialIn;
        /// <summary>
        /// color
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorIn;
        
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
            // An empty input and a value of any other type both come back null from `as`, so both
            // take the Error branch.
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
                 
                // The cast unboxes colorIn. A null value throws NullReferenceException and any
                // other boxed type throws InvalidCastException. Nothing catches either, so
                // MaterialOut is not written and no trigger fires.
                material.color = (UnityEngine.Color)colorIn.Value; 
                
				// The modified Material's reference is forwarded, not a copy, so downstream blocks
				// see the new color.
				MaterialOut.Value = material;
                ActivateTrigger();
            }
        }
    }
}
