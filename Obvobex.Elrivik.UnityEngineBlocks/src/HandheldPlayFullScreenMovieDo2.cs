/*
 * Branches on Handheld.PlayFullScreenMovie called with a path and background colour. In stores the
 * Boolean return in result and mirrors path and bgColor to their outputs. It then fires the
 * no-argument trigger for true or FALSE for false.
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

Output parameters:
 - path (String)
 - bgColor (Color)
 - result (Boolean)
")]
    [VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldPlayFullScreenMovieDo2 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(String), Name = "path")]
        public Variable pathIn;
        [Parameter(VariableType.Out, typeof(String), Name = "path")]
        public Variable pathOut;
        public Variable bgColorIn;
        public Variable bgColorOut;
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
            result.Value = Handheld.PlayFullScreenMovie((String)pathIn.Value, (Color)bgColorIn.Value );
            pathOut.Value = pathIn.Value;
            bgColorOut.Value = bgColorIn.Value;
        // The branch reads back the value the call just returned, and the outputs are already set
        // in either branch.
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
