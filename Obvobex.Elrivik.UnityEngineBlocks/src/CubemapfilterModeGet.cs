/*
 * Reads a Cubemap's filterMode for a visual logic graph. In() casts CubemapIn to Cubemap, stores
 * the FilterMode enum value in filtermodeOut and fires the parameterless trigger; a missing or
 * wrongly typed input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return filterMode (FilterMode) property of Cubemap")]
    [VisualLogicBlock("filterMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapfilterModeGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(FilterMode), Name="filterMode")]
        public Runtime.Variable filtermodeOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Registers Exit and Error as the block's outgoing triggers; only Error is fired by name
        /// in In().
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
            // Null here covers both an unconnected input and any object that is not a Cubemap.
            bool test = (cubemap != null);
            if (!test)
            {
                // errorMessage is written only on this path, so a successful run does not clear an
                // earlier message.
                errorMessage.Value = "Cubemap is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Call the function
            if (test)
            {
                // The enum value is stored boxed in the output variable.
                filtermodeOut.Value = cubemap.filterMode;

                // All done
                ActivateTrigger();

            }
        }
    }
}
