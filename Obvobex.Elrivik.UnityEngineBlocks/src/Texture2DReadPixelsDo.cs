/*
 * Copies a rectangle of pixels from the currently active render target into an existing texture.
 * In rejects a missing texture through Error. Otherwise it calls ReadPixels with the source
 * rectangle, destination offset and mip flag, echoes those four inputs, and puts the same texture
 * on result before firing the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.ReadPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - source (Rect)\r\n - destX (Int32)\r\n - destY (Int32)\r\n - recalculateMipMaps (Boolean)\r\n\r\nOutput parameters:\r\n - source (Rect)\r\n - destX (Int32)\r\n - destY (Int32)\r\n - recalculateMipMaps (Boolean)\r\n")]
    [VisualLogicBlock("ReadPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DReadPixelsDo : LogicBlock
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

        [Parameter(VariableType.Input, typeof(Boolean), Name = "recalculateMipMaps")]
        public Variable recalculateMipMapsIn;
        [Parameter(VariableType.Output, typeof(Boolean), Name = "recalculateMipMaps")]
        public Variable recalculateMipMapsOut;

        /// <summary>
        /// Despite the display name, this output holds the very instance that came in, changed in
        /// place, not a new texture.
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
            // Null input, a non-Texture2D value and a destroyed texture all take this branch,
            // through `as` and Unity's == override.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Example: source Rect(0,0,128,64) with destX 16 and destY 0 writes a 128x64 block
            // into the texture starting at column 16 of its bottom row. Only the CPU-side copy
            // changes; this block does not call Apply, so the GPU version updates only when one
            // runs elsewhere. Exceptions from the casts or the call are not caught.
            texture2D.ReadPixels((Rect)sourceIn.Value, (int)destXIn.Value, (int)destYIn.Value, (bool)recalculateMipMapsIn.Value);
            sourceOut.Value = sourceIn.Value;
            destXOut.Value = destXIn.Value;
            destYOut.Value = destYIn.Value;
            recalculateMipMapsOut.Value = recalculateMipMapsIn.Value;
            // The outputs are set only after ReadPixels returns, so an exception leaves all of
            // them as they were.
            result.Value = texture2D;

            ActivateTrigger();
        }

    }
}
