/*
 * Assigns the integer in widthIn to the width of the Texture in TextureIn, forwards that texture
 * through TextureOut and continues on the argument-less trigger. If there is no live Texture, it
 * writes errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets width (Int32) property of Texture"), VisualLogicBlock("width", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TexturewidthSet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.In, typeof(System.Int32), Name = "width")]
        public Variable widthIn;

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
            // Values that are not a Texture become null through as and go down the Error path, as
            // a destroyed texture does.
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
                // widthIn is cast to int with no check, so a wrong value type throws here.
                CastedValue.width = (int)widthIn.Value;


                // TextureOut is given the same instance, now carrying the new width.
                TextureOut.Value = CastedValue;

                ActivateTrigger();
            }

        }
    }
}
