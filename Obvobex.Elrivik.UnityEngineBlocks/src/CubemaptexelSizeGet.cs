/*
 * Reads a Cubemap's texelSize, a Vector2, for a visual logic graph. In() casts CubemapIn, stores
 * texelSize in texelsizeOut and fires the parameterless trigger; a missing or non-Cubemap input
 * instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return texelSize (Vector2) property of Cubemap")]
    [VisualLogicBlock("texelSize", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemaptexelSizeGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(Vector2), Name="texelSize")]
        public Runtime.Variable texelsizeOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Registers Exit and Error; success fires through the parameterless call.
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
            // Because of the as cast, a value that is not a Cubemap is treated the same as a
            // missing one.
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
                // Vector2 is a struct, so the output holds a snapshot; later changes to the
                // texture size do not update it.
                texelsizeOut.Value = cubemap.texelSize;

                // All done
                ActivateTrigger();

            }
        }
    }
}
