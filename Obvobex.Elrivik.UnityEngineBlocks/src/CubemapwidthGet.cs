/*
 * Reads a Cubemap's width in pixels for a visual logic graph. In() casts CubemapIn, copies width
 * into widthOut and fires the parameterless trigger; if the input is missing or not a Cubemap it
 * writes an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return width (Int32) property of Cubemap")]
    [VisualLogicBlock("width", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapwidthGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(Int32), Name="width")]
        public Runtime.Variable widthOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Exit and Error are the block's outputs; In() names only Error.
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
            // A wrong-typed input turns into null through the as cast and fails this check.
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
                // widthOut is written only here and keeps its old value after an error.
                widthOut.Value = cubemap.width;

                // All done
                ActivateTrigger();

            }
        }
    }
}
