/*
 * Copies a rectangle from the currently active render target into an existing texture, using the
 * ReadPixels overload without a mip flag. A missing texture goes to Error. Otherwise the source
 * rectangle and destination offset are echoed, the same texture is placed on result, and the
 * unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.ReadPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - source (Rect)\r\n - destX (Int32)\r\n - destY (Int32)\r\n\r\nOutput parameters:\r\n - source (Rect)\r\n - destX (Int32)\r\n - destY (Int32)\r\n")]
    [VisualLogicBlock("ReadPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DReadPixelsDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D Instance")]
        public Variable Texture2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Rect), Name = "source")]
        public Variable sourceIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "source")]
        public Variable sourceOut;

        [Parameter(VariableType.Input, typeof(Int32), Name = "destX")]
        public Variable destXIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "destX")]
        public Variable destXOut;

        [Parameter(VariableType.Input, typeof(Int32), Name = "destY")]
        public Variable destYIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "destY")]
        public Variable destYOut;

        /// <summary>
        /// This holds the input instance after modification in place; no copy is made.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Texture2D), Name = "Texture2D")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var texture2D = Texture2DIn.Value as Texture2D;
            // `as` and Unity's == override send a null input, a wrongly typed value and a
            // destroyed texture to Error.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Example: Rect(32,32,64,64) with destX 0 and destY 0 copies a 64x64 area that starts
            // 32 pixels in from the source's bottom-left corner into the texture's bottom-left
            // corner. Apply is not called here, and failures from the casts or the call escape In
            // without reaching Error.
            texture2D.ReadPixels((Rect)sourceIn.Value, (int)destXIn.Value, (int)destYIn.Value);
            sourceOut.Value = sourceIn.Value;
            destXOut.Value = destXIn.Value;
            destYOut.Value = destYIn.Value;
            result.Value = texture2D;

            ActivateTrigger();
        }

    }
}
