/*
 * Encodes a texture as JPEG bytes at a quality chosen on an input. In sends a missing texture to
 * Error. Otherwise it stores the encoded array in result, echoes quality and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.EncodeToJPG()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - quality (Int32)\r\n\r\nOutput parameters:\r\n - quality (Int32)\r\n - result (Byte[])\r\n")]
    [VisualLogicBlock("EncodeToJPG", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DEncodeToJPGDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D Instance")]
        public Variable Texture2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Int32), Name = "quality")]
        public Variable qualityIn;
        [Parameter(VariableType.Output, typeof(Int32), Name = "quality")]
        public Variable qualityOut;

        [Parameter(VariableType.Output, typeof(Byte[]), Name = "result")]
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
            // `as` yields null for a null or non-Texture2D input, and Unity's overloaded == also
            // treats a destroyed texture as null, so all three cases take the Error path.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity expects quality from 1 to 100, and the cast needs a boxed Int32. There is no
            // try here, so an exception from the cast or the encoder leaves In rather than
            // reaching Error.
            result.Value = texture2D.EncodeToJPG((int)qualityIn.Value);
            qualityOut.Value = qualityIn.Value;

            ActivateTrigger();
        }

    }
}
