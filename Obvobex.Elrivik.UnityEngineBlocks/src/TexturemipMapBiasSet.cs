/*
 * Writes the float in mipMapBiasIn to the mipMapBias of the Texture in TextureIn, passes the same
 * texture on through TextureOut and continues on the argument-less trigger. Without a live
 * Texture, it writes errorMessage and fires Error, changing nothing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets mipMapBias (Single) property of Texture"), VisualLogicBlock("mipMapBias", "UnityEngine/Texture", ParentName="Texture Set")]
    public class TexturemipMapBiasSet : LogicBlock
    {
        public Variable TextureIn;

        [Parameter(VariableType.In, typeof(System.Single), Name = "mipMapBias")]
        public Variable mipMapBiasIn;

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
            // Null and non-Texture values both become null here; Unity's != also treats a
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
                // mipMapBiasIn is cast straight to float with no check, so another value type
                // throws here.
                CastedValue.mipMapBias = (float)mipMapBiasIn.Value;


                // Downstream blocks receive the texture that was just modified.
                TextureOut.Value = CastedValue;

                ActivateTrigger();
            }

        }
    }
}
