/*
 * Starts Resources.LoadAsync for the path on pathIn, limited to the Type on typeIn, and puts the
 * ResourceRequest in result. It echoes path and type to pathOut and typeOut. In fires its triggers
 * without waiting for the request, so the loaded asset must be read from the request once it is
 * done.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.LoadAsync()\r\n\r\nInput parameters:\r\n - path (String)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - type (Type)\r\n - result (ResourceRequest)\r\n")]
    [VisualLogicBlock("LoadAsync", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesLoadAsyncDo1 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(string), Name = "path")]
        public Variable pathIn;

        [Parameter(VariableType.Out, typeof(string), Name = "path")]
        public Variable pathOut;

        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both casts are unchecked, so a non-string path or a type input that is not a Type
            // throws here, before either echo is written or any trigger fires.
            result.Value = Resources.LoadAsync((string)pathIn.Value, (Type)typeIn.Value);
            pathOut.Value = pathIn.Value;
            typeOut.Value = typeIn.Value;

#region USER_CODE

#endregion

            // Code placed in USER_CODE runs here, with the request already started and both echoes
            // set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
