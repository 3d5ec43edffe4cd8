/*
 * Reads the float mipMapBias of the Texture in TextureIn into mipmapbiasOut and continues on the
 * argument-less trigger. If TextureIn does not hold a live Texture, it writes "Texture is NULL" to
 * errorMessage and fires Error, and mipmapbiasOut is left unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return mipMapBias (Single) property of Texture"), VisualLogicBlock("mipMapBias", "UnityEngine/Texture", ParentName="Texture Get")]
    public class TexturemipMapBiasGet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.Out, typeof(System.Single), Name = "mipMapBias")]
        public Variable mipmapbiasOut;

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
            // as turns a missing or wrongly typed value into null, and Unity's != counts a
            // destroyed texture as null too, so all three take the Error path below.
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
                mipmapbiasOut.Value = CastedValue.mipMapBias;
                ActivateTrigger();
            }

        }
    }
}
