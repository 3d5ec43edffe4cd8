/*
 * Reads the color of a Material supplied on MaterialIn and publishes it on colorOut.
 * OnInitializeDefaultData registers the Exit and Error trigger names. In either reports a missing
 * Material through errorMessage and the Error trigger, or writes the color and fires the unnamed
 * success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return color (Color) property of Material
    /// </summary>
    [VisualLogicBlockDescription("Return color (Color) property of Material"),
    VisualLogicBlock("color",
        "UnityEngine/Material", ParentName = "Material Get")]
    public class MaterialcolorGet : LogicBlock
    {

        /// <summary>
        /// Material
        /// </summary>
        public Variable MaterialIn;
        
        /// <summary>
        /// color
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorOut;
        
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
            // `as` gives null both for an empty input and for a value that is not a Material, so
            // both cases end on the Error path with the same message.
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
                
                 
                // Color is a struct, so colorOut holds a boxed copy that later changes to the
                // material's color do not touch.
                colorOut.Value = material.color; 
				
				ActivateTrigger();
            }
        }
    }
}
