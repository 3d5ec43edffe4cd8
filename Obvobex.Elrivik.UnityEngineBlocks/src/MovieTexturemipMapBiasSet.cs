/*
 * Writes a float into the mipMapBias of an input MovieTexture and hands the texture on through
 * MovieTextureOut. Null or destroyed textures are routed to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets mipMapBias (Single) property of MovieTexture")]
    [VisualLogicBlock("mipMapBias", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Set")]
    public class MovieTexturemipMapBiasSet : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.In, typeof(float), Name = "mipMapBias")]
        public Variable mipMapBiasIn;

        public Variable MovieTextureOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var movietextureincasted = MovieTextureIn.Value as UnityEngine.MovieTexture;
            var isNotNull = movietextureincasted != null;

            if (!isNotNull)
            {
                errorMessage.Value = "MovieTexture is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing needs an exact boxed float. A boxed double such as 0.5d or a boxed int such
            // as 1 throws InvalidCastException here, an empty value throws too, and nothing is
            // caught.
            movietextureincasted.mipMapBias = (float)mipMapBiasIn.Value;
            // Forwarded only after the bias has been set.
            MovieTextureOut.Value = movietextureincasted;

            ActivateTrigger();
        }
    }
}
