/*
 * Gets the native texture pointer of an input MovieTexture as an IntPtr on result, or reports a
 * missing texture through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetNativeTexturePtr", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Do")]
    [VisualLogicBlockDescription("MovieTexture.GetNativeTexturePtr()\r\n\r\nInput parameters:\r\n - MovieTexture Instance (MovieTexture)\r\n\r\nOutput parameters:\r\n - result (IntPtr)\r\n")]
    public class MovieTextureGetNativeTexturePtrDo : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declared as IntPtr, so the pointer is stored boxed in the variable and must be unboxed
        /// as IntPtr when read.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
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

            // Unity's overloaded comparison makes a destroyed texture fail this test too,
            // alongside a null or non-MovieTexture input.
            if (movietextureincasted == null)
            {
                errorMessage.Value = "MovieTexture Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = movietextureincasted.GetNativeTexturePtr();

            ActivateTrigger();
        }
    }
}
