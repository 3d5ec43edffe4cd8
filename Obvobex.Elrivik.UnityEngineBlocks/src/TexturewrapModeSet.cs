/*
 * Applies the TextureWrapMode in wrapModeIn to the Texture held in TextureIn, hands that texture
 * on through TextureOut and continues on the argument-less trigger. When no live Texture is
 * supplied, it writes errorMessage and fires Error, and the wrap mode is never set.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of Texture"), VisualLogicBlock("wrapMode", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TexturewrapModeSet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.In, typeof(UnityEngine.TextureWrapMode), Name = "wrapMode")]
        public Variable wrapModeIn;

        public Variable TextureOut;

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
            // A missing or non-Texture value becomes null here, and a destroyed texture fails the
            // != test, so all three go to Error.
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
                // The enum cast is unchecked, so a value of another type throws at this step.
                CastedValue.wrapMode = (UnityEngine.TextureWrapMode)wrapModeIn.Value;


                // The modified texture itself is what TextureOut carries onward.
                TextureOut.Value = CastedValue;

                ActivateTrigger();
            }

        }
    }
}
