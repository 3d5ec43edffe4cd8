/*
 * Loads one asset from the Resources path on pathIn with Resources.Load, stores it in result and
 * echoes the path to pathOut, then fires the parameterless trigger and the custom triggers.
 * Nothing is checked on the result, so a path with no asset still takes the normal exit, with
 * result holding null.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.Load()\r\n\r\nInput parameters:\r\n - path (String)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - result (UnityEngine.Object)\r\n")]
    [VisualLogicBlock("Load", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesLoadDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(string), Name = "path")]
        public Variable pathIn;

        [Parameter(VariableType.Out, typeof(string), Name = "path")]
        public Variable pathOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The path cast is unchecked, so a non-string input throws here before pathOut or any
            // trigger is set.
            result.Value = Resources.Load((string)pathIn.Value);
            pathOut.Value = pathIn.Value;

#region USER_CODE

#endregion

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
