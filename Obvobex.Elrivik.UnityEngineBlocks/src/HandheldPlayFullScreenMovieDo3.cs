/*
 * Branches on the path-only Handheld.PlayFullScreenMovie overload. In records the Boolean return
 * in result and copies the path to its output. It then fires the no-argument trigger for true or
 * FALSE for false.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.PlayFullScreenMovie()

Input parameters:
 - path (String)

Output parameters:
 - path (String)
 - result (Boolean)
")]
    [VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldPlayFullScreenMovieDo3 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(String), Name = "path")]
        public Variable pathIn;
        [Parameter(VariableType.Out, typeof(String), Name = "path")]
        public Variable pathOut;
        /// <summary>
        /// Written on every call before the branch, so blocks on either branch can read which
        /// outcome occurred.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// TRUE and FALSE are registered here in place of the Exit trigger used by the blocks that
        /// do not branch.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE" );
            RegisterOutputTrigger("FALSE" );
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = Handheld.PlayFullScreenMovie((String)pathIn.Value );
            pathOut.Value = pathIn.Value;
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
