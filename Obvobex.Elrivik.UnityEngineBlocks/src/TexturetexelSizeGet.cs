/*
 * Reads texelSize, the size of one texel in UV units, from the Texture in TextureIn into
 * texelsizeOut and continues on the argument-less trigger. For example, a 256 by 128 texture gives
 * (0.00390625, 0.0078125). Without a live Texture, it writes "Texture is NULL" to errorMessage and
 * fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return texelSize (Vector2) property of Texture"), VisualLogicBlock("texelSize", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TexturetexelSizeGet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Vector2), Name = "texelSize")]
        public Variable texelsizeOut;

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
            // as yields null for a missing or non-Texture value, and Unity's != treats a destroyed
            // texture as null as well.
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
                // texelSize is the reciprocal of width and height.
                texelsizeOut.Value = CastedValue.texelSize;
                ActivateTrigger();
            }

        }
    }
}
