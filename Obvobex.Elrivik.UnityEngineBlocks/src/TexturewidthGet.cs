/*
 * Copies the width of the Texture in TextureIn into widthOut and continues on the argument-less
 * trigger. A missing, non-Texture or destroyed input instead writes "Texture is NULL" to
 * errorMessage and fires Error, leaving widthOut unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return width (Int32) property of Texture"), VisualLogicBlock("width", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TexturewidthGet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.Out, typeof(System.Int32), Name = "width")]
        public Variable widthOut;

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
            // The as cast plus Unity's overloaded != fold an empty value, a wrong type and a
            // destroyed texture into the single null case below.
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
                widthOut.Value = CastedValue.width;
                ActivateTrigger();
            }

        }
    }
}
