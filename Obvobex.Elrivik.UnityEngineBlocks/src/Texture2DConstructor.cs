/*
 * Wraps the two-argument Texture2D constructor as a logic block. When the entry trigger fires, In
 * builds a new texture from the width and height inputs, copies both inputs to their same-named
 * outputs and fires the unnamed trigger. If any of those steps throws, it writes a fixed message
 * and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/Texture2D", ParentName = "Texture2D Create")]
    [VisualLogicBlockDescription("Texture2D Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - result (Instance of Texture2D)\r\n - errorMessage (String)\r\n")]
    public class Texture2DConstructor : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Int32), Name = "width")]
        public Variable widthIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "width")]
        public Variable widthOut;

        [Parameter(VariableType.Input, typeof(Int32), Name = "height")]
        public Variable heightIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "height")]
        public Variable heightOut;

        [Parameter(VariableType.Output, typeof(Texture2D), Name = "result")]
        public Variable result;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Both trigger names must match the strings given to ActivateTrigger below; Error is
            // the only one In names explicitly.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // The unboxing casts need boxed Int32 values. A null or differently typed value
                // throws here, and the catch sends it to Error; result then keeps whatever it held
                // before.
                result.Value = new Texture2D((Int32)widthIn.Value, (Int32)heightIn.Value);

                // The outputs are written only after the constructor returns, so a failure leaves
                // them untouched.
                widthOut.Value = widthIn.Value;

                heightOut.Value = heightIn.Value;

                ActivateTrigger();
            }
            catch
            {
                // The exception itself is discarded. Downstream blocks see only this text, which
                // is set before Error fires so they can read it.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

    }
}
