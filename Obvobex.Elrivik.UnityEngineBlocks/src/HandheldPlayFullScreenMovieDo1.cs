/*
 * Branches on Handheld.PlayFullScreenMovie called with a path, background colour and control mode.
 * In records the Boolean return in result and passes the three inputs through to their outputs. It
 * then fires the no-argument trigger when result is true, or FALSE when it is false, so exactly
 * one of the two fires per call.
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

Output parameters:
 - path (String)
 - bgColor (Color)
 - controlMode (FullScreenMovieControlMode)
 - result (Boolean)
")]
    [VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldPlayFullScreenMovieDo1 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(String), Name = "path")]
        public Variable pathIn;
        [Parameter(VariableType.Out, typeof(String), Name = "path")]
        public Variable pathOut;
        public Variable bgColorIn;
        public Variable bgColorOut;
        public Variable controlModeIn;
        public Variable controlModeOut;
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
            // bgColor and controlMode are unboxed into value types, so a null variable throws
            // NullReferenceException here and no trigger fires.
            result.Value = Handheld.PlayFullScreenMovie((String)pathIn.Value, (Color)bgColorIn.Value, (FullScreenMovieControlMode)controlModeIn.Value );
            pathOut.Value = pathIn.Value;
            bgColorOut.Value = bgColorIn.Value;
            controlModeOut.Value = controlModeIn.Value;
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
