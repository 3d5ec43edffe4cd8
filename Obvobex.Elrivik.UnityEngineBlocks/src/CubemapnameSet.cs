/*
 * Renames a Cubemap from a visual logic graph. In() checks CubemapIn, assigns the string from
 * nameIn to cubemap.name, forwards the same Cubemap through CubemapOut and fires the parameterless
 * trigger; without a Cubemap it writes an error text and fires Error. ObsoleteAttribute on the
 * class makes any code referencing it compile with a warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of Cubemap")]
    [VisualLogicBlock("name", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    [System.ObsoleteAttribute()]
    public class CubemapnameSet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        [Parameter(VariableType.In, typeof(String), Name="name")]
        public Runtime.Variable nameIn;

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
            // The as cast sends null and non-Cubemap inputs down the same Error path.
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
                // A reference cast, unlike the value setters, lets a null nameIn through; a
                // non-string value throws InvalidCastException here.
                cubemap.name = (String)nameIn.Value;
                // The renamed object itself is forwarded, not a copy.
                CubemapOut.Value = cubemap;

                // All done
                ActivateTrigger();

            }
        }
    }
}
