/*
 * Reads the TextureWrapMode of the Texture in TextureIn into wrapmodeOut and continues on the
 * argument-less trigger. If TextureIn is empty, not a Texture, or a destroyed texture, it writes
 * "Texture is NULL" to errorMessage and fires Error instead, and wrapmodeOut keeps its old value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of Texture"), VisualLogicBlock("wrapMode", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TexturewrapModeGet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.TextureWrapMode), Name = "wrapMode")]
        public Variable wrapmodeOut;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as returns null instead of throwing for a wrong type, and Unity's != also reports a
            // destroyed texture as null.
            UnityEngine.Texture CastedValue = (TextureIn.Value as UnityEngine.Texture);
            bool isNotNull = (CastedValue != null);
            if (!isNotNull)
            {
                errorMessage.Value = "Texture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull)
            {
                wrapmodeOut.Value = CastedValue.wrapMode;
                ActivateTrigger();
            }

        }
    }
}
