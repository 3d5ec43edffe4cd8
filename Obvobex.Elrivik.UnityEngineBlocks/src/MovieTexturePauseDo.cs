/*
 * Pauses a MovieTexture from the input and passes the same texture on through result so later
 * blocks can use it, or reports a missing texture on Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("MovieTexture.Pause()\r\n\r\nInput parameters:\r\n - MovieTexture Instance (MovieTexture)\r\n\r\n")]
    [VisualLogicBlock("Pause", "UnityEngine/MovieTexture", ParentName = "MovieTexture Do")]
    public class MovieTexturePauseDo : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Has no Parameter attribute, unlike errorMessage. It receives the texture itself rather
        /// than a call result.
        /// </summary>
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

            // Unity's overloaded == treats a destroyed texture as null, so such a texture reaches
            // Error without Pause being called.
            if (movietextureincasted == null)
            {
                errorMessage.Value = "MovieTexture Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            movietextureincasted.Pause();
            
            result.Value = movietextureincasted;

            ActivateTrigger();
        }
    }
}
