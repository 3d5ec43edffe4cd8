/*
 * Assigns a new width to a Cubemap from a visual logic graph. In() validates CubemapIn, writes the
 * Int32 from widthIn into cubemap.width, forwards the same Cubemap through CubemapOut and fires
 * the parameterless trigger; with no Cubemap it writes an error text and fires Error, changing
 * nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets width (Int32) property of Cubemap")]
    [VisualLogicBlock("width", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapwidthSet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        [Parameter(VariableType.In, typeof(Int32), Name="width")]
        public Runtime.Variable widthIn;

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
            // Both null and non-Cubemap inputs produce null here.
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
                // widthIn has to hold a boxed Int32; a null or unrelated value makes the unboxing
                // cast throw before the output or any trigger is set.
                cubemap.width = (Int32)widthIn.Value;
                // Passing the same reference on lets a following block read or change this Cubemap
                // again.
                CubemapOut.Value = cubemap;

                // All done
                ActivateTrigger();

            }
        }
    }
}
