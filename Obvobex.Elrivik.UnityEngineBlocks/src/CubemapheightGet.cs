/*
 * Reads a Cubemap's height in pixels for a visual logic graph. In() casts CubemapIn, copies height
 * into heightOut and fires the parameterless trigger; a missing or non-Cubemap input writes an
 * error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return height (Int32) property of Cubemap")]
    [VisualLogicBlock("height", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapheightGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(int), Name="height")]
        public Runtime.Variable heightOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the two triggers; In() names only Error when it fires.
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
            // The as cast folds wrong-typed input into null, so both fail the same way.
            bool test = (cubemap != null);
            if (!test)
            {
                // Only the failure path sets errorMessage, so a later successful run leaves an old
                // message in place.
                errorMessage.Value = "Cubemap is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Call the function
            if (test)
            {
                // heightOut is declared as int, matching the Int32 height property.
                heightOut.Value = cubemap.height;

                // All done
                ActivateTrigger();

            }
        }
    }
}
