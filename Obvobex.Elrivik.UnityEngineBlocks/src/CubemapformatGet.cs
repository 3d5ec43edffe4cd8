/*
 * Reads the TextureFormat of a Cubemap for a visual logic graph. In() casts CubemapIn, writes
 * cubemap.format to formatOut and fires the parameterless trigger, or sets errorMessage and fires
 * Error when the input is not a Cubemap. The block is listed under a different parent name from
 * the other Cubemap getters here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("format", "UnityEngine/Cubemap", ParentName="Cubemap Get")]
    [VisualLogicBlockDescription("Return format (TextureFormat) property of Cubemap")]
    public class CubemapformatGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(TextureFormat), Name="format")]
        public Runtime.Variable formatOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Declares Exit and Error outputs; success goes out through the parameterless
        /// ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            // Instantiate the output parameters

            // Type-test the variable that was passed in
            Cubemap cubemap = CubemapIn.Value as Cubemap;
            // Both a null input and a non-Cubemap object end up null after the as cast.
            bool test = (cubemap != null);
            if (!test)
            {
                errorMessage.Value = "Cubemap is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Call the function
            if (test)
            {
                // formatOut is written only here, so on the Error path it keeps its previous
                // value.
                formatOut.Value = cubemap.format;

                // All done
                ActivateTrigger();

            }
        }
    }
}
