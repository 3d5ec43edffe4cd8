/*
 * Reads a Cubemap's anisoLevel for a visual logic graph. In() takes the object wired to CubemapIn,
 * copies anisoLevel into anisolevelOut and fires the parameterless trigger; if no Cubemap arrives
 * it writes an error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anisoLevel", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    [VisualLogicBlockDescription("Return anisoLevel (Int32) property of Cubemap")]
    public class CubemapanisoLevelGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(Int32), Name="anisoLevel")]
        public Runtime.Variable anisolevelOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Declares the two output triggers the graph can connect. In() fires Error by name, while
        /// the success path uses the parameterless ActivateTrigger.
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
            // The as cast yields null both for an empty input and for a value of another type, so
            // both take the same Error path with the same message.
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
                // Only this branch writes anisolevelOut, so after an error it keeps whatever value
                // it held before.
                anisolevelOut.Value = cubemap.anisoLevel;

                // All done
                ActivateTrigger();

            }
        }
    }
}
