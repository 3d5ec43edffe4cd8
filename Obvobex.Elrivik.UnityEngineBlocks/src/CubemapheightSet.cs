/*
 * Assigns a new height to a Cubemap from a visual logic graph. In() checks CubemapIn, writes the
 * Int32 from heightIn into cubemap.height, passes the same Cubemap out through CubemapOut and
 * fires the parameterless trigger; a missing Cubemap writes an error text and fires Error without
 * touching the texture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets height (Int32) property of Cubemap")]
    [VisualLogicBlock("height", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapheightSet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        [Parameter(VariableType.In, typeof(Int32), Name="height")]
        public Runtime.Variable heightIn;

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
            // Null results both from an empty input and from a value that is not a Cubemap.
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
                // heightIn must hold a boxed Int32; a null or differently typed value makes this
                // unboxing cast throw before CubemapOut or any trigger is reached.
                cubemap.height = (Int32)heightIn.Value;
                // The output is the same instance as the input, now carrying the new height.
                CubemapOut.Value = cubemap;

                // All done
                ActivateTrigger();

            }
        }
    }
}
