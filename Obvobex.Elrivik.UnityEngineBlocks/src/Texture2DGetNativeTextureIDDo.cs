/*
 * Returns the graphics backend's integer identifier for a texture. A missing or destroyed texture
 * is routed to Error with a fixed message. Otherwise the identifier is written to result and the
 * unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Texture2D.GetNativeTextureID()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetNativeTextureID", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Do")]
    public class Texture2DGetNativeTextureIDDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Texture2D), Name = "Texture2D Instance")]
        public Variable Texture2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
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
            // `as` plus Unity's == override catch a null input, a value of another type and a
            // destroyed texture alike.
            if (texture2D == null)
            {
                errorMessage.Value = "Texture2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The integer's meaning depends on the graphics API in use, so it is useful only to
            // native code written for that API.
            result.Value = texture2D.GetNativeTextureID();

            ActivateTrigger();
        }

    }
}
