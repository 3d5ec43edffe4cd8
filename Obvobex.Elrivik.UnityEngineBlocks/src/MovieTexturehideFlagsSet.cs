/*
 * Assigns a HideFlags value to an input MovieTexture and forwards that texture on MovieTextureOut,
 * or reports a null or destroyed texture on Error. The block is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of MovieTexture")]
    [VisualLogicBlock("hideFlags", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Set")]
    public class MovieTexturehideFlagsSet : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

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
            // Unity's overloaded != makes a destroyed texture fail here too.
            var isNotNull = movietextureincasted != null;

            if (!isNotNull)
            {
                errorMessage.Value = "MovieTexture is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The unboxing cast needs hideFlagsIn to hold a boxed HideFlags. An empty input throws
            // NullReferenceException here, and nothing catches it, so no trigger fires.
            movietextureincasted.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
            // Same reference as the input, so downstream blocks see the flags just set.
            MovieTextureOut.Value = movietextureincasted;

            ActivateTrigger();
        }
    }
}
