/*
 * Starts playback of the input MovieTexture, then forwards that texture on result for chaining. A
 * missing texture goes to Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Play", "UnityEngine/MovieTexture", ParentName = "MovieTexture Do")]
    [VisualLogicBlockDescription("MovieTexture.Play()\r\n\r\nInput parameters:\r\n - MovieTexture Instance (MovieTexture)\r\n\r\n")]
    public class MovieTexturePlayDo : LogicBlock
    {
        public Variable MovieTextureIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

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

            // Covers an empty input, one of another type, and, through Unity's overloaded ==, a
            // destroyed texture. Play is skipped in all three cases.
            if (movietextureincasted == null)
            {
                errorMessage.Value = "MovieTexture Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            movietextureincasted.Play();
            
            // Set after Play, so downstream blocks receive the texture already told to play.
            result.Value = movietextureincasted;

            ActivateTrigger();
        }
    }
}
