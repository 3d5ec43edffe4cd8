/*
 * Reads hideFlags from an input MovieTexture into hideflagsOut, or sends a null or unusable input
 * to Error. The block is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MovieTexture")]
    [VisualLogicBlock("hideFlags", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Get")]
    [Obsolete]
    public class MovieTexturehideFlagsGet : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        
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
            // The comparison uses Unity's overloaded operator, so a destroyed texture gives false
            // here, as do null and a wrongly typed value.
            var isNotNull = movietextureincasted != null;

            if (!isNotNull)
            {
                errorMessage.Value = "MovieTexture is NULL";
                ActivateTrigger("Error");
                return;
            }

            // HideFlags is an enum, so the value is stored boxed in the variable.
            hideflagsOut.Value = movietextureincasted.hideFlags;

            ActivateTrigger();
        }
    }
}
