/*
 * Reads texelSize as a Vector2 from an input MovieTexture into texelsizeOut, or reports a null,
 * wrongly typed or destroyed texture on Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("texelSize", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Get")]
    [VisualLogicBlockDescription("Return texelSize (Vector2) property of MovieTexture")]
    public class MovieTexturetexelSizeGet : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Vector2), Name = "texelSize")]
        public Variable texelsizeOut;
        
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
            // Because the local is typed MovieTexture, this uses Unity's overloaded !=, so a
            // destroyed texture is treated as missing.
            var isNotNull = movietextureincasted != null;

            if (!isNotNull)
            {
                errorMessage.Value = "MovieTexture is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Vector2 is a struct, so the output holds a boxed copy, and later changes to the
            // texture do not alter it.
            texelsizeOut.Value = movietextureincasted.texelSize;

            ActivateTrigger();
        }
    }
}
