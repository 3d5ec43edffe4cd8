/*
 * Sets a Cubemap's mipMapBias from a visual logic graph. In() validates CubemapIn, assigns the
 * Single from mipMapBiasIn, forwards the same Cubemap through CubemapOut and fires the
 * parameterless trigger; with no Cubemap it writes an error text and fires Error, leaving the
 * texture unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets mipMapBias (Single) property of Cubemap")]
    [VisualLogicBlock("mipMapBias", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapmipMapBiasSet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        [Parameter(VariableType.In, typeof(Single), Name="mipMapBias")]
        public Runtime.Variable mipMapBiasIn;

        // Outputs
        public Runtime.Variable CubemapOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            // Instantiate the output parameters

            // Type This variable will be used in two tests
            // Type-test the variable that was passed in
            Cubemap cubemap = CubemapIn.Value as Cubemap;
            // Any input that is not a Cubemap, null included, fails here because of the as cast.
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
                // Unboxing needs an exact boxed Single; a boxed double or int, or null, throws
                // here, so the texture and CubemapOut stay unchanged.
                cubemap.mipMapBias = (Single)mipMapBiasIn.Value;
                // CubemapOut refers to the same object that was just changed.
                CubemapOut.Value = cubemap;

                // All done
                ActivateTrigger();

            }
        }
    }
}
