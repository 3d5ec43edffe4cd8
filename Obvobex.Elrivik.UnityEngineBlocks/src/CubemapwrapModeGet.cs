/*
 * Reads a Cubemap's wrapMode for a visual logic graph. In() casts CubemapIn, stores the
 * TextureWrapMode value in wrapmodeOut and fires the parameterless trigger; a missing or wrongly
 * typed input writes an error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("wrapMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    [VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of Cubemap")]
    public class CubemapwrapModeGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(TextureWrapMode), Name="wrapMode")]
        public Runtime.Variable wrapmodeOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Declares Exit and Error; only Error is fired by name in In().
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
            // The as cast returns null for a non-Cubemap value, so one null test covers both
            // bad-input cases.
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
                // The enum value is stored boxed, and only on the success path.
                wrapmodeOut.Value = cubemap.wrapMode;

                // All done
                ActivateTrigger();

            }
        }
    }
}
