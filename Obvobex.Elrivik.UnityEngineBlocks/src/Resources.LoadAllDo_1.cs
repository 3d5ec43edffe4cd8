/*
 * Loads all assets at the Resources path on pathIn with the Resources.LoadAll overload that takes
 * no type, stores the Object array in result and echoes the path to pathOut. It shares its block
 * name with the typed LoadAll block and differs only in having no type input.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.LoadAll()\r\n\r\nInput parameters:\r\n - path (String)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - result (Object[])\r\n")]
    [VisualLogicBlock("LoadAll", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesLoadAllDo1 : LogicBlock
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
            // The path is cast without a check, so a non-string value throws here before pathOut
            // is set or any trigger fires.
            result.Value = Resources.LoadAll((string)pathIn.Value);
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
