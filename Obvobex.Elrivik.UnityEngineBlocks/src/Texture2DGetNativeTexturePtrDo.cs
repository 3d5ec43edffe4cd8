/*
 * Returns a pointer to the native graphics texture behind a Texture2D. A missing or destroyed
 * texture is routed to Error. Otherwise the pointer is boxed into result, which is declared as
 * IntPtr, and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetNativeTexturePtr()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\nOutput parameters:\r\n - result (IntPtr)\r\n")]
    [VisualLogicBlock("GetNativeTexturePtr", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Do")]
    public class Texture2DGetNativeTexturePtrDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D Instance")]
        public Variable Texture2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(IntPtr), Name = "result")]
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
            // A null input, a wrongly typed value and a destroyed texture all count as null under
            // `as` and Unity's == override.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // What the pointer refers to depends on the graphics API in use. It is meant for
            // native plugins, and nothing here dereferences it.
            result.Value = texture2D.GetNativeTexturePtr();

            ActivateTrigger();
        }

    }
}
