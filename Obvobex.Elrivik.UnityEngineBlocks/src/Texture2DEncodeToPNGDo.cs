/*
 * Encodes a texture as PNG bytes. PNG is lossless, so unlike the JPEG blocks there is no quality
 * input. A missing texture goes to Error; otherwise the bytes are stored in result and the unnamed
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.EncodeToPNG()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\nOutput parameters:\r\n - result (Byte[])\r\n")]
    [VisualLogicBlock("EncodeToPNG", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DEncodeToPNGDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D Instance")]
        public Variable Texture2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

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
            // `as` and Unity's == override make a null input, a wrongly typed value and a
            // destroyed texture all land here.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This call sits outside any try, so an exception from it escapes In without firing
            // Error.
            result.Value = texture2D.EncodeToPNG();

            ActivateTrigger();
        }

    }
}
