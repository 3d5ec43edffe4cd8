/*
 * Sets a Cubemap's filterMode from a visual logic graph. In() validates CubemapIn, assigns the
 * FilterMode taken from filterModeIn, forwards the same Cubemap through CubemapOut and fires the
 * parameterless trigger; without a Cubemap it writes an error text and fires Error, changing
 * nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets filterMode (FilterMode) property of Cubemap")]
    [VisualLogicBlock("filterMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapfilterModeSet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        [Parameter(VariableType.In, typeof(FilterMode), Name="filterMode")]
        public Runtime.Variable filterModeIn;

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
            // The as cast makes a wrong-typed input null too, so both cases report "Cubemap is
            // NULL".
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
                // The cast unboxes filterModeIn; a null value or a boxed value of an unrelated
                // type, such as a string, throws here before the texture is changed.
                cubemap.filterMode = (FilterMode)filterModeIn.Value;
                // Forwarding the same reference lets later blocks chain further setters on this
                // Cubemap.
                CubemapOut.Value = cubemap;

                // All done
                ActivateTrigger();

            }
        }
    }
}
