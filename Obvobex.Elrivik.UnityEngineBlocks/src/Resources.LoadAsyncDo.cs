/*
 * Starts Resources.LoadAsync for the path on pathIn, stores the ResourceRequest in result and
 * echoes the path to pathOut. In fires its triggers without waiting for the request to finish, so
 * the asset has to be read from the request once it is done.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.LoadAsync()\r\n\r\nInput parameters:\r\n - path (String)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - result (ResourceRequest)\r\n")]
    [VisualLogicBlock("LoadAsync", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesLoadAsyncDo : LogicBlock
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
            // result holds the request object, not the loaded asset; a non-string path throws here
            // before anything is written.
            result.Value = Resources.LoadAsync((string)pathIn.Value);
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
