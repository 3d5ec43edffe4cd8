/*
 * Reads a Cubemap's mipMapBias, a Single, for a visual logic graph. In() casts CubemapIn, writes
 * mipMapBias to mipmapbiasOut and fires the parameterless trigger; a missing or non-Cubemap input
 * instead sets errorMessage to a fixed text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mipMapBias", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    [VisualLogicBlockDescription("Return mipMapBias (Single) property of Cubemap")]
    public class CubemapmipMapBiasGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(Single), Name="mipMapBias")]
        public Runtime.Variable mipmapbiasOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Registers Exit and Error; In() fires Error by name and success without a name.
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
            // The as cast maps both null and a value of another type to null, so one check covers
            // both.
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
                // The float is stored boxed in the output variable, and only on this path.
                mipmapbiasOut.Value = cubemap.mipMapBias;

                // All done
                ActivateTrigger();

            }
        }
    }
}
