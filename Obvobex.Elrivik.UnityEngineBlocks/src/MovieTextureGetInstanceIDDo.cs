/*
 * Calls GetInstanceID on a MovieTexture from the input and outputs the int, or reports a missing
 * texture on Error. The block is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/MovieTexture", ParentName = "[Inherited] MovieTexture Do")]
    [Obsolete]
    [VisualLogicBlockDescription("MovieTexture.GetInstanceID()\r\n\r\nInput parameters:\r\n - MovieTexture Instance (MovieTexture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class MovieTextureGetInstanceIDDo : LogicBlock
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

            // The local is typed as MovieTexture, so this uses Unity's overloaded equality. A
            // destroyed texture therefore counts as null, as do an empty input and a wrongly typed
            // one.
            if (movietextureincasted == null)
            {
                errorMessage.Value = "MovieTexture Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Written only on success. After an Error the previous result stays.
            result.Value = movietextureincasted.GetInstanceID();

            ActivateTrigger();
        }
    }
}
