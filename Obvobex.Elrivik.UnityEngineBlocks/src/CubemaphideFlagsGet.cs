/*
 * Reads a Cubemap's hideFlags for a visual logic graph. In() casts CubemapIn, stores the HideFlags
 * value in hideflagsOut and fires the parameterless trigger, or writes an error text and fires
 * Error when no Cubemap is supplied. The class carries ObsoleteAttribute, so any code that
 * references it compiles with a warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Cubemap")]
    [System.ObsoleteAttribute()]
    public class CubemaphideFlagsGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Runtime.Variable hideflagsOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Exit and Error are the outgoing triggers; only Error is named when fired.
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
            // A wrong-typed input becomes null through the as cast and fails this check like a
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
                // HideFlags is a flags enum, so the stored value can combine several flags.
                hideflagsOut.Value = cubemap.hideFlags;

                // All done
                ActivateTrigger();

            }
        }
    }
}
