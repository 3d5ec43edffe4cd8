/*
 * Copies the name string of an input MovieTexture to nameOut, or routes a missing texture to
 * Error. The block is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of MovieTexture")]
    [VisualLogicBlock("name", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Get")]

    public class MovieTexturenameGet : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
        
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
            // Evaluated with Unity's overloaded !=, so a destroyed texture counts as missing, like
            // null or a non-MovieTexture value.
            var isNotNull = movietextureincasted != null;

            if (!isNotNull)
            {
                errorMessage.Value = "MovieTexture is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Written only on success. On the Error path nameOut keeps whatever it held before.
            nameOut.Value = movietextureincasted.name;

            ActivateTrigger();
        }
    }
}
