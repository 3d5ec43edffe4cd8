/*
 * Plays a full-screen movie through the Handheld.PlayFullScreenMovie overload taking a path,
 * background colour, control mode and scaling mode, and branches on its Boolean return. In stores
 * the return in result and mirrors the four inputs to their outputs. It then fires one trigger:
 * the no-argument trigger when result is true, FALSE otherwise. This block registers TRUE and
 * FALSE in place of Exit and never calls ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.PlayFullScreenMovie()

Input parameters:
 - path (String)
 - bgColor (Color)
 - controlMode (FullScreenMovieControlMode)
 - scalingMode (FullScreenMovieScalingMode)

Output parameters:
 - path (String)
 - bgColor (Color)
 - controlMode (FullScreenMovieControlMode)
 - scalingMode (FullScreenMovieScalingMode)
 - result (Boolean)
")]
    [VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldPlayFullScreenMovieDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(String), Name = "path")]
        public Variable pathIn;
        [Parameter(VariableType.Out, typeof(String), Name = "path")]
        public Variable pathOut;
        public Variable bgColorIn;
        public Variable bgColorOut;
        public Variable controlModeIn;
        public Variable controlModeOut;
        public Variable scalingModeIn;
        public Variable scalingModeOut;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE" );
            RegisterOutputTrigger("FALSE" );
        }

        [EntryTrigger]
        public void In()
        {
            // Color and the two mode enums are value types, so a null bgColor, controlMode or
            // scalingMode variable throws NullReferenceException on unboxing before the movie call
            // is made. A null path casts without error.
            result.Value = Handheld.PlayFullScreenMovie((String)pathIn.Value, (Color)bgColorIn.Value, (FullScreenMovieControlMode)controlModeIn.Value, (FullScreenMovieScalingMode)scalingModeIn.Value );
            pathOut.Value = pathIn.Value;
            bgColorOut.Value = bgColorIn.Value;
            controlModeOut.Value = controlModeIn.Value;
            scalingModeOut.Value = scalingModeIn.Value;
        if ((Boolean)result.Value)
        {
        ActivateTrigger();
        }
        else
        {
        ActivateTrigger("FALSE");
        }
        }
    }
}
