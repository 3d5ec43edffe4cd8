/*
 * Writes a new anisoLevel onto a Cubemap from a visual logic graph. In() checks CubemapIn, assigns
 * the value from anisoLevelIn, passes the same Cubemap on through CubemapOut and fires the
 * parameterless trigger; with no Cubemap it writes an error text, fires Error and leaves every
 * output but errorMessage alone.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets anisoLevel (Int32) property of Cubemap")]
    [VisualLogicBlock("anisoLevel", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapanisoLevelSet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        [Parameter(VariableType.In, typeof(Int32), Name="anisoLevel")]
        public Runtime.Variable anisoLevelIn;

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
            // A null input and a non-Cubemap input both fail here, because the as cast turns a
            // wrong type into null.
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
                // The unboxing cast expects a boxed Int32; a null or unrelated value throws at
                // this line, before CubemapOut is written or any trigger fires.
                cubemap.anisoLevel = (Int32)anisoLevelIn.Value;
                // CubemapOut gets the same object reference, so blocks downstream see the texture
                // already changed.
                CubemapOut.Value = cubemap;

                // All done
                ActivateTrigger();

            }
        }
    }
}
