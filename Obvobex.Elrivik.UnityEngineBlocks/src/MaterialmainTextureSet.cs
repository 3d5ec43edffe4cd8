/*
 * Assigns the Texture given on mainTextureIn to the Material on MaterialIn, then forwards that
 * Material on MaterialOut. OnInitializeDefaultData registers the Exit and Error trigger names. In
 * routes a missing or wrongly typed Material to Error with a message; otherwise it sets the
 * texture and fires the unnamed success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets mainTexture (Texture) property of Material
    /// </summary>
    [VisualLogicBlockDescription("Sets mainTexture (Texture) property of Material"),
    VisualLogicBlock("mainTexture",
        "UnityEngine/Material", ParentName = "Material Set")]
    public class MaterialmainTextureSet : LogicBlock
    {

        /// <summary>
        /// Material
        /// </summary>
        public Variable MaterialIn;
        /// <summary>
        /// mainTexture
        /// </summary>
        public Variable mainTextureIn;
        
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
            // `as` turns both an empty input and a non-Material value into null, so both reach the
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
                 
                // Texture is a class, so this is a reference cast. A null input passes through and
                // is assigned as it is. A value of any other type throws InvalidCastException,
                // which nothing catches, so MaterialOut stays unwritten and no trigger fires.
                material.mainTexture = (UnityEngine.Texture)mainTextureIn.Value; 
                
				// The same Material reference that was just changed is passed on.
				MaterialOut.Value = material;
                ActivateTrigger();
            }
        }
    }
}
