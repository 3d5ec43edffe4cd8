/*
 * Renames an input MovieTexture from nameIn and forwards the same texture on MovieTextureOut, or
 * reports a missing texture on Error. The block is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Set")]
    [VisualLogicBlockDescription("Sets name (String) property of MovieTexture")]
    public class MovieTexturenameSet : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.In, typeof(string), Name = "name")]

        public Variable nameIn;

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

            // The string cast passes a null nameIn through as null. A value of another type, such
            // as an int, throws InvalidCastException, and nothing catches it.
            movietextureincasted.name = (string)nameIn.Value;
            // Shares the input reference, so the new name is visible to every holder of this
            // texture.
            MovieTextureOut.Value = movietextureincasted;

            ActivateTrigger();
        }
    }
}
