/*
 * Reads the float mipMapBias of an input MovieTexture into mipmapbiasOut, or reports a null,
 * wrongly typed or destroyed texture on Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return mipMapBias (Single) property of MovieTexture")]
    [VisualLogicBlock("mipMapBias", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Get")]
    public class MovieTexturemipMapBiasGet : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(float), Name = "mipMapBias")]
        public Variable mipmapbiasOut;
        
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
            // Unity's overloaded != is used because the local is typed MovieTexture, so a
            // destroyed texture gives false.
            var isNotNull = movietextureincasted != null;

            if (!isNotNull)
            {
                errorMessage.Value = "MovieTexture is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The float is stored boxed, and reading it back needs an exact float unbox rather
            // than a cast to double.
            mipmapbiasOut.Value = movietextureincasted.mipMapBias;

            ActivateTrigger();
        }
    }
}
