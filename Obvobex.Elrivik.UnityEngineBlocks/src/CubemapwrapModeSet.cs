/*
 * Sets a Cubemap's wrapMode from a visual logic graph. In() checks CubemapIn, assigns the
 * TextureWrapMode taken from wrapModeIn, forwards the same Cubemap through CubemapOut and fires
 * the parameterless trigger; a missing Cubemap instead writes an error text and fires Error
 * without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of Cubemap")]
    [VisualLogicBlock("wrapMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapwrapModeSet : LogicBlock
    {
        // Inputs
        public Runtime.Variable CubemapIn;

        [Parameter(VariableType.In, typeof(TextureWrapMode), Name="wrapMode")]
        public Runtime.Variable wrapModeIn;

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
            // The as cast folds wrong-typed input into null, so it gets the same "Cubemap is NULL"
            // message.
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
                // Unboxing wrapModeIn fails with an exception for null or for an unrelated boxed
                // type such as a string, before the texture is touched.
                cubemap.wrapMode = (TextureWrapMode)wrapModeIn.Value;
                // The changed instance itself goes out, so later blocks work on the same texture.
                CubemapOut.Value = cubemap;

                // All done
                ActivateTrigger();

            }
        }
    }
}
