/*
 * Reads a Cubemap's name for a visual logic graph. In() casts CubemapIn, copies name into nameOut
 * and fires the parameterless trigger, or writes an error text and fires Error when the input is
 * not a Cubemap. The class is marked with ObsoleteAttribute, so code referencing it compiles with
 * a warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription("Return name (String) property of Cubemap")]
    [VisualLogicBlock("name", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapnameGet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        // Outputs
        [Parameter(VariableType.Out, typeof(String), Name="name")]
        public Runtime.Variable nameOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Runtime.Variable errorMessage;
        /// <summary>
        /// Declares Exit and Error as outgoing triggers; only Error is fired by name.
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
            // Null stands for both an empty input and a value of the wrong type after the as cast.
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
                // The string is the object's name as UnityEngine.Object reports it, and is written
                // only on success.
                nameOut.Value = cubemap.name;

                // All done
                ActivateTrigger();

            }
        }
    }
}
