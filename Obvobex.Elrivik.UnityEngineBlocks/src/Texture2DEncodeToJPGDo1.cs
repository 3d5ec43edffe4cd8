/*
 * Encodes a texture as JPEG bytes at Unity's default quality, because this variant has no quality
 * input. A missing texture goes to Error; otherwise the bytes go to result and the unnamed trigger
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.EncodeToJPG()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\nOutput parameters:\r\n - result (Byte[])\r\n")]
    [VisualLogicBlock("EncodeToJPG", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
    public class Texture2DEncodeToJPGDo1 : LogicBlock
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
            // This is true for a null input, for a value that is not a Texture2D, and, through
            // Unity's == overload, for a destroyed texture.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Exceptions from the encoder are not caught here, so they never reach the Error
            // trigger.
            result.Value = texture2D.EncodeToJPG();

            ActivateTrigger();
        }

    }
}
