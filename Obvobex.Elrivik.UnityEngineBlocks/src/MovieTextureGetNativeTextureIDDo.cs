/*
 * Fetches the native texture ID of a MovieTexture from the input into the int result, or routes a
 * missing texture to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetNativeTextureID", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Do")]
    [VisualLogicBlockDescription("MovieTexture.GetNativeTextureID()\r\n\r\nInput parameters:\r\n - MovieTexture Instance (MovieTexture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class MovieTextureGetNativeTextureIDDo : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var movietextureincasted = MovieTextureIn.Value as UnityEngine.MovieTexture;

            // Unity's == overload applies here, so an input holding a destroyed texture also takes
            // this branch. result is left unchanged on this path.
            if (movietextureincasted == null)
            {
                errorMessage.Value = "MovieTexture Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reached only with a live texture. In has no try, so an exception from this call
            // leaves both triggers unfired.
            result.Value = movietextureincasted.GetNativeTextureID();

            ActivateTrigger();
        }
    }
}
